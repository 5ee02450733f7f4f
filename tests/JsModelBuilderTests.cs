/*
 * Checks that the builder takes the name, url and namespace from Person's attribute, and its
 * property list, key, validations and defaults from the properties.
 */
using System.Linq;
using JsMapper.BL;
using Xunit;

namespace JsMapper.Tests
{
    public class JsModelBuilderTests
    {
        [Fact]
        public void CreateReadsAttributeAndProperties()
        {
            var model = JsModelBuilder.Create<Person>();

            Assert.Equal("Person", model.Name);
            Assert.Equal("api/person", model.Url);
            Assert.Equal("app.people", model.JsNamespace);
            // Declaration order, without Secret, which carries IgnoreForJsModel.
            Assert.Equal(new[] { "Id", "Name", "Active", "Homepage", "Employer" }, model.Properties.Select(p => p.Name));
            Assert.Equal("Id", model.IdProperty.Name);
            // Only properties that carry validation attributes become keys.
            Assert.Equal(new[] { "Name", "Homepage" }, model.Validations.Keys.Select(p => p.Name));
            // The one default is Active's DefaultValue(true).
            Assert.Equal(true, model.DefaultValues.Single().Value.Value);
        }
    }
}
