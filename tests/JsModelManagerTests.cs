/*
 * Exercises the static manager: fluent configuration, scanning for models, output caching, and the
 * failures of unconfigured config managers and empty repositories. The tests that use the static
 * manager configure it first, because its state outlives each test.
 */
using System;
using JsMapper.BL;
using JsMapper.BL.Config;
using JsMapper.ExampleImplementation.Models;
using JsMapper.Mappers;
using Xunit;

namespace JsMapper.Tests
{
    /// <summary>
    /// The attribute gives only a url, so the namespace comes from the configured default.
    /// </summary>
    [JsMapper.BO.Attributes.JsModel("api/plain")]
    public class Plain
    {
        public string Text { get; set; }
    }

    public class JsModelManagerTests
    {
        [Fact]
        public void ScannedModelsAreMapped()
        {
            JsModelManager.ConfigMngr.Configurate(new JsModelFluentConfig().UseDefaultNamespace("app").ScanForViewModels());

            // The combined output of the scanned models includes Company, assigned under its own
            // namespace app.bo.
            Assert.Contains("app.bo.Company=ko.validatedObservable({Name: ko.observable()});", JsModelManager.GetAllJsOutput<KnockoutJs>());
            // Per-type output must equal building the model and wrapping it directly.
            Assert.Equal(JsOutputBuilder.ForJsModel(JsModelBuilder.Create<Company>(), new Backbone()), JsModelManager.GetJsOutput<Company, Backbone>());
        }

        [Fact]
        public void CachedOutputIsReused()
        {
            JsModelManager.ConfigMngr.Configurate(new JsModelFluentConfig().UseDefaultNamespace("app").CacheOutput());
            var first = JsModelManager.GetJsOutput<Plain, Backbone>();
            // The namespace changes after the first call, so an equal second result shows the
            // cached string is returned rather than rebuilt.
            JsModelManager.ConfigMngr.Config.JsNamespace = "other";

            // The first output was built while the default namespace was still app.
            Assert.StartsWith("if(typeof(app) === 'undefined')", first);
            Assert.Equal(first, JsModelManager.GetJsOutput<Plain, Backbone>());
        }

        [Fact]
        public void ErrorPaths()
        {
            // A new config manager with nothing configured throws both on reading Config and on
            // configuring with scanning switched on.
            Assert.Throws<NullReferenceException>(() => new JsModelConfigManager().Config);
            Assert.Throws<NullReferenceException>(() => new JsModelConfigManager().Configurate(new JsModelFluentConfig().ScanForViewModels()));
            // For a type not in a new repository, the generic Get throws, while the Type overload
            // returns null.
            Assert.Throws<InvalidOperationException>(() => new JsModelRepository().Get<Company>());
            Assert.Null(new JsModelRepository().Get(typeof (Company)));
        }
    }
}
