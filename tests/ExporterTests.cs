/*
 * Exports the example assembly with the Backbone mapper into a new temp folder, first bare into
 * one file, then wrapped into one file per model.
 */
using System.IO;
using JsMapper.ExampleImplementation.Models;
using JsMapper.Mappers;
using JsMapper.StandaloneExporter;
using Xunit;

namespace JsMapper.Tests
{
    public class ExporterTests
    {
        private const string CompanyJs = "Backbone.Model.extend({defaults: {Name:''},urlRoot: 'api/company'})";

        [Fact]
        public void ExportsExampleAssembly()
        {
            var assembly = typeof (Company).Assembly.Location;
            var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            var file = Path.Combine(folder, "all.js");

            Exporter.Export1File(assembly, file, false, new Backbone());
            // The whole-file match holds only while Company is the single marked model in that
            // assembly.
            Assert.Equal(CompanyJs, File.ReadAllText(file));

            Exporter.Export1FilePerModel(assembly, folder, true, new Backbone(), "js");
            // Only the end is checked, since the namespace guards come first and the assignment
            // follows a space.
            Assert.EndsWith(" app.bo.Company=" + CompanyJs + ";", File.ReadAllText(Path.Combine(folder, "Company.js")));

            Directory.Delete(folder, true);
        }
    }
}
