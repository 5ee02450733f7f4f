/*
 * Builds the source text of a Backbone model definition from an IJsModel. GetJs collects
 * object-literal entries in a list and joins them with commas inside Backbone.Model.extend({...}).
 * The defaults entry from GetDefaults is always added. The idAttribute, urlRoot and validation
 * entries are added only when the model has an id property, a non-empty URL or any validations.
 * GetValidation turns each validation attribute into an options object, using GetValidator for the
 * rule.
 */
using System.Collections.Generic;
using System.Linq;
using JsMapper.BO;
using JsMapper.Helper;

namespace JsMapper.Mappers
{
    public class Backbone : IJsModelMapper
    {
        public string GetJs(IJsModel model)
        {
            // Entries appear in the emitted literal in the order they are added to this list. For
            // example, a model with property Name and id property Id gives
            // Backbone.Model.extend({defaults: {Name:''},idAttribute: 'Id'}).
            var list = new List<string>();

            var defaults = GetDefaults(model);
            var defaultsCode = $"defaults: {{{defaults}}}";
            list.Add(defaultsCode);

            if (model.IdProperty != null)
            {
                var idCode = $"idAttribute: '{model.IdProperty.Name}'";
                list.Add(idCode);
            }

            if(!string.IsNullOrEmpty(model.Url))
            {
                var urlCode = $"urlRoot: '{model.Url}'";
                list.Add(urlCode);
            }

            // The validation entries go under their own key, where Backbone.Validation reads them.
            if (model.Validations.Count > 0)
            {
                var val = GetValidation(model);
                list.Add($"validation: {{{val}}}");
            }

            var properties = string.Join(",", list);
            return $"Backbone.Model.extend({{{properties}}})";
        }

        private string GetDefaults(IJsModel model)
        {
            var defaults = model.Properties.Select(x =>
            {
                // A property with no entry in DefaultValues gets '' (an empty JavaScript string)
                // as its default, so every property in Properties appears in defaults.
                var val = model.DefaultValues.ContainsKey(x) ? JsTypeConverter.ToJsFormatted(model.DefaultValues[x].Value) : "''";
                return $"{x.Name}:{val}";
            }).ToList();
            return string.Join(",", defaults);
        }

        private string GetValidation(IJsModel model)
        {
            var properties = new List<string>();
            // Each property yields Name: [...] with one object per attribute. An attribute with no
            // error message and no mapped rule still adds an empty {}. For example, Required with
            // a message gives Name: [{msg: <message as a JS string>,required: true}].
            foreach (var p in model.Validations)
            {
                var validations = new List<string>();
                foreach (var v in p.Value)
                {
                    var valOptions = new List<string>();
                    if (!string.IsNullOrEmpty(v.ErrorMessage))
                    {
                        valOptions.Add($"msg: {v.ErrorMessage.ToJsString()}");
                    }
                    var validator = GetValidator(v);
                    if (!string.IsNullOrEmpty(validator))
                    {
                        valOptions.Add(validator);
                    }
                    var val = $"{{{string.Join(",", valOptions)}}}";
                    validations.Add(val);
                }
                var property = $"{p.Key.Name}: [{string.Join(",", validations)}]";
                properties.Add(property);
            }
            return string.Join(",", properties);
        }

        /// <summary>
        /// Checks the attribute types in the order below and returns the entry for the first match.
        /// Unmapped attribute types return an empty string, which GetValidation leaves out of the
        /// options object.
        /// </summary>
        private string GetValidator(System.ComponentModel.DataAnnotations.ValidationAttribute v)
        {
            if (v is System.ComponentModel.DataAnnotations.RequiredAttribute)
            {
                return "required: true";
            }
            var min = v as System.ComponentModel.DataAnnotations.MinLengthAttribute;
            if (min != null)
            {
                return $"minLength: {min.Length}";
            }
            var max = v as System.ComponentModel.DataAnnotations.MaxLengthAttribute;
            if (max != null)
            {
                return $"maxLength: {max.Length}";
            }
            var range = v as System.ComponentModel.DataAnnotations.RangeAttribute;
            if (range != null)
            {
                // Minimum and Maximum are objects formatted through their ToString, so Range(1,
                // 10) gives rangeLength: [1, 10].
                return $"rangeLength: [{range.Minimum}, {range.Maximum}]";
            }
            if (v is System.ComponentModel.DataAnnotations.EmailAddressAttribute)
            {
                return "pattern: 'email'";
            }
            if (v is System.ComponentModel.DataAnnotations.UrlAttribute)
            {
                return "pattern: 'url'";
            }
            return string.Empty;
        }
    }
}
