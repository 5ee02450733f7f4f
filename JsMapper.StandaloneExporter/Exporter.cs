/*
 * Loads an assembly from a path and picks every type marked with JsModelAttribute. It builds a
 * model for each with JsModelBuilder and turns each into code with the given mapper, either
 * wrapped by JsOutputBuilder or bare. The output goes either into one file, joined by newlines, or
 * into one file per model named after the model.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using JsMapper.BL;
using JsMapper.BO;
using JsMapper.BO.Attributes;

namespace JsMapper.StandaloneExporter
{
    /// <summary>
    /// Writes the code of every class marked with JsModelAttribute in an assembly.
    /// </summary>
    public static class Exporter
    {
        public static void Export1File(string assemblyPath, string exportPath, bool wrapped, IJsModelMapper mapper)
        {
            // Select is lazy, so the assembly is loaded and the code generated only when
            // string.Join enumerates it.
            var code = GetModels(assemblyPath).Select(model => GetJs(model, wrapped, mapper));
            File.WriteAllText(exportPath, string.Join(Environment.NewLine, code));
        }

        public static void Export1FilePerModel(string assemblyPath, string exportFolder, bool wrapped, IJsModelMapper mapper, string extension)
        {
            foreach (var model in GetModels(assemblyPath))
            {
                // The file is named after the model, so Company with extension js gives
                // Company.js; two models with the same name write the same file and the last one
                // wins.
                var path = Path.Combine(exportFolder, $"{model.Name}.{extension}");
                File.WriteAllText(path, GetJs(model, wrapped, mapper));
            }
        }

        private static IEnumerable<IJsModel> GetModels(string assemblyPath)
        {
            // The filter runs on each type in the assembly, and only the matching types reach the
            // builder.
            return Assembly.LoadFrom(assemblyPath).GetTypes()
                .Where(x => Attribute.IsDefined(x, typeof (JsModelAttribute)))
                .Select(JsModelBuilder.Create);
        }

        /// <summary>
        /// Unwrapped output is the mapper's code alone, without namespace guards or assignment.
        /// </summary>
        private static string GetJs(IJsModel model, bool wrapped, IJsModelMapper mapper)
        {
            return wrapped ? JsOutputBuilder.ForJsModel(model, mapper) : mapper.GetJs(model);
        }
    }
}
