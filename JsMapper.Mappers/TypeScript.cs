/*
 * Produces TypeScript source that declares a class for the model, with one typed field per model
 * property, wrapped in nested export module blocks taken from the model's JsNamespace.
 * GetTsProperties maps each property name to a type string, and GetTsPropertyCode concatenates
 * these as name: type; pairs. WrapCodeInModule then opens one module per dot-separated namespace
 * part and closes the same number of braces after the class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using JsMapper.BO;
using JsMapper.BO.Attributes;
using JsMapper.Helper;

namespace JsMapper.Mappers
{
    public class TypeScript : IJsModelMapper
    {

        public string GetJs(IJsModel model)
        {
            var tsProperties = GetTsProperties(model);
            var tsPropertyCode = GetTsPropertyCode(tsProperties);
            return WrapCodeInModule(model.JsNamespace, model.Name, tsPropertyCode);
        }

        private string GetTsType(PropertyInfo property, JsModelAttribute jsModel)
        {
            // An attribute with namespace App and no Name, on a type Address, gives App.Address.
            // Without a namespace, both the prefix and its dot are dropped.
            var jsModule = string.IsNullOrEmpty(jsModel.JsNamespace) ? string.Empty : $"{jsModel.JsNamespace}.";
            var typeName = GetPropertyTypeName(property, jsModel);
            return $"{jsModule}{typeName}";
        }

        private string GetTsType(PropertyInfo property)
        {
            var type = JsTypeConverter.GetJsType(property.PropertyType);
            switch (type)
            {
                // Converter results are kept for this output, except object, which becomes any.
                case "object":
                    return "any";
                default:
                    return type;
            }
        }

        private string GetPropertyTypeName(PropertyInfo property, JsModelAttribute jsModel)
        {
            if (jsModel == null)
            {
                return property.Name;
            }
            return string.IsNullOrEmpty(jsModel.Name) ? property.PropertyType.Name : jsModel.Name;
        }

        private Dictionary<string, string> GetTsProperties(IJsModel model)
        {
            var tsProperties = new Dictionary<string, string>();

            foreach (var property in model.Properties)
            {
                // A property whose type carries JsModelAttribute, directly or inherited, is
                // referenced by its mapped model name; other types go through JsTypeConverter.
                // Dictionary.Add throws if two properties share a name.
                var tsModel = property.PropertyType.GetCustomAttribute(typeof(JsModelAttribute), true) as JsModelAttribute;
                var tsType = tsModel != null ? GetTsType(property, tsModel) : GetTsType(property);
                tsProperties.Add(property.Name, tsType);
            }
            return tsProperties;
        }

        private string GetTsPropertyCode(Dictionary<string, string> tsProperties)
        {
            // Pairs are appended with only the semicolon between them, for example Id:
            // <type>;Name: <type>;, in dictionary enumeration order.
            return tsProperties.Aggregate(string.Empty, (current, property) => current + $"{property.Key}: {property.Value};");
        }

        private string WrapCodeInModule(string jsNamespace, string className, string code)
        {
            var tsModule = string.Empty;
            var depth = 0;
            if (jsNamespace == null)
            {
                jsNamespace = string.Empty;
            }
            if (jsNamespace.Length > 0)
            {
                // Namespace App.Models and class User give export module App {export module Models
                // {export class User {...}}}, with depth counting the braces to close.
                var parts = jsNamespace.Split('.');
                foreach (var part in parts)
                {
                    tsModule += "export module " + part + " {";
                    depth++;
                }
            }

            tsModule += $"export class {className} {{{code}}}";

            for (var i = 0; i < depth; i++)
            {
                tsModule += "}";
            }

            return tsModule;
        }
    }
}
