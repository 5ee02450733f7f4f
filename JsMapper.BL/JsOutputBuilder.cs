/*
 * Renders one model as a JavaScript assignment, preceded by statements that create each level of
 * its namespace. For namespace "App.Models", model name Person and mapper output X, the result is
 * the checks for App and App.Models followed by " App.Models.Person=X;". With no namespace the
 * result is " Person=X;", leading space included.
 */
using System;
using System.Linq;
using JsMapper.BO;
using JsMapper.BO.Config;

namespace JsMapper.BL
{
    public static class JsOutputBuilder
    {
        public static string ForJsModel(IJsModel model, IJsModelMapper mapper)
        {
            var modelJs = mapper.GetJs(model);
            var nsCheck = ForJsNamespace(model.JsNamespace);
            var objectDefinition = $"{model.Name}={modelJs};";

            return string.IsNullOrEmpty(model.JsNamespace)
                       ? $"{nsCheck} {objectDefinition}"
                       : $"{nsCheck} {model.JsNamespace}.{objectDefinition}";
        }

        public static string ForJsModel(IJsModel model, JsModelConfig config, IJsModelMapper mapper)
        {
            // Only null falls back to the config's namespace; an empty model namespace keeps the
            // model at global level.
            var ns = model.JsNamespace ?? config.JsNamespace;
            var modelJs = mapper.GetJs(model);
            var nsCheck = ForJsNamespace(ns);
            var objectDefinition = $"{model.Name}={modelJs};";

            return string.IsNullOrEmpty(ns)
                       ? $"{nsCheck} {objectDefinition}"
                       : $"{nsCheck} {ns}.{objectDefinition}";
        }

        public static string ForJsNamespace(string jsNamespace, bool withUndefinedCheck = true)
        {
            var result = string.Empty;
            if(string.IsNullOrEmpty(jsNamespace))
                return result;

            var nsSplit = jsNamespace.Split('.');
            // Builds the prefixes one segment at a time, App then App.Models, so outer objects
            // exist before inner ones.
            for (var i = 1; i <= nsSplit.Length; i++)
            {
                var n = string.Join(".", nsSplit.Take(i));
                var r = n + " = {};";
                // Without the check, each level is reassigned {} even if it already exists.
                if (withUndefinedCheck)
                    r = $"if(typeof({n}) === 'undefined') {{ {r} }}";
                result = result + r;
            }
            return result;
        }
    }
}
