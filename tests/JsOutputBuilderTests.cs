/*
 * Pins down the wrapper that JsOutputBuilder puts around mapper code: one undefined-guard per
 * namespace segment, then a space, the dotted assignment and a semicolon.
 */
using JsMapper.BL;
using JsMapper.BL.Config;
using JsMapper.ExampleImplementation.Models;
using JsMapper.Mappers;
using Xunit;

namespace JsMapper.Tests
{
    public class JsOutputBuilderTests
    {
        [Fact]
        public void ForJsModelGuardsNamespaceAndAssigns()
        {
            var model = JsModelBuilder.Create<Company>();
            var js = new KnockoutJs().GetJs(model);

            // For app.bo there are guards for app and then for app.bo, each creating an empty
            // object, so the assignment never meets an undefined parent.
            Assert.Equal("if(typeof(app) === 'undefined') { app = {}; }if(typeof(app.bo) === 'undefined') { app.bo = {}; } app.bo.Company=" + js + ";",
                JsOutputBuilder.ForJsModel(model, new KnockoutJs()));
        }

        [Fact]
        public void ForJsModelUsesConfigNamespaceOnlyWhenModelHasNone()
        {
            var model = JsModelBuilder.Create<Company>();
            // With the model's namespace cleared, the overload that takes a config falls back to
            // the config's default.
            model.JsNamespace = null;
            var js = new KnockoutJs().GetJs(model);

            Assert.Equal("if(typeof(ns) === 'undefined') { ns = {}; } ns.Company=" + js + ";",
                JsOutputBuilder.ForJsModel(model, new JsModelFluentConfig().UseDefaultNamespace("ns"), new KnockoutJs()));
            // An empty default gives no guards and a bare assignment, still led by a space.
            Assert.Equal(" Company=" + js + ";",
                JsOutputBuilder.ForJsModel(model, new JsModelFluentConfig().UseDefaultNamespace(""), new KnockoutJs()));
        }
    }
}
