/*
 * Pins down the output of the three mappers for the test Person model.
 */
using JsMapper.BL;
using JsMapper.Mappers;
using Xunit;

namespace JsMapper.Tests
{
    public class MapperTests
    {
        [Fact]
        public void BackboneKeepsValidationUnderItsKey()
        {
            var js = new Backbone().GetJs(JsModelBuilder.Create<Person>());

            // Each property without a DefaultValue defaults to '' whatever its type, while Active
            // gets true; the message's quote is escaped, and the rules stay under their property's
            // key; Homepage's rules are not pinned.
            Assert.StartsWith("Backbone.Model.extend({defaults: {Id:'',Name:'',Active:true,Homepage:'',Employer:''},"
                + "idAttribute: 'Id',urlRoot: 'api/person',validation: {Name: [{msg: 'Can\\'t be empty',required: true},{minLength: 2}],Homepage: [", js);
            Assert.EndsWith("]}})", js);
        }

        [Fact]
        public void KnockoutLeavesOutUnmappedValidators()
        {
            var js = new KnockoutJs().GetJs(JsModelBuilder.Create<Person>());

            // Only Name and Homepage are extended; Homepage's Url validator yields nothing here,
            // so only required remains.
            Assert.Equal("ko.validatedObservable({Id: ko.observable(),"
                + "Name: ko.observable().extend({required: true,minLength: 2}),Active: ko.observable(),"
                + "Homepage: ko.observable().extend({required: true}),Employer: ko.observable()})", js);
        }

        [Fact]
        public void TypeScriptTypesModelPropertiesByTheirModel()
        {
            var js = new TypeScript().GetJs(JsModelBuilder.Create<Person>());

            // Namespace segments become nested modules, and Employer is typed by Company's own
            // namespace and name.
            Assert.Equal("export module app {export module people {export class Person {"
                + "Id: number;Name: string;Active: boolean;Homepage: string;Employer: app.bo.Company;}}}", js);
        }
    }
}
