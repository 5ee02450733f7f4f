/*
 * Builds a Knockout view model expression: each model property becomes a ko.observable(), and the
 * comma-joined entries are wrapped in ko.validatedObservable({...}). Where a property has
 * validation rules mapped from its attributes, its observable is extended with them. GetProperties
 * is a lazy iterator that runs when string.Join in GetJs enumerates it. It asks GetValidations for
 * each property's rule strings and adds .extend only when at least one rule remains.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using JsMapper.BO;

namespace JsMapper.Mappers
{
    public class KnockoutJs : IJsModelMapper
    {
        public string GetJs(IJsModel model)
        {
            var properties = GetProperties(model);
            var props = string.Join(",", properties);
            return $"ko.validatedObservable({{{props}}})";
        }

        private IEnumerable<string> GetProperties(IJsModel model)
        {
            foreach (var p in model.Properties)
            {
                var validations = GetValidations(p, model);
                var valCode = string.Join(",", validations);
                var observable = $"{p.Name}: ko.observable()";

                // A property Name with Required and MinLength(3) gives Name:
                // ko.observable().extend({required: true,minLength: 3}). With no rules it stays
                // Name: ko.observable().
                yield return validations.Count > 0 ? $"{observable}.extend({{{valCode}}})": observable;
            }
        }

        private List<string> GetValidations(PropertyInfo p, IJsModel model)
        {
            // Entries are matched to the property by PropertyInfo equality, and all matching
            // attribute sequences are flattened together.
            var validationMappingGroup = model.Validations.Where(x => x.Key == p).Select(x => x.Value).ToList();

            if(validationMappingGroup.Count == 0)
            {
                return new List<string>();
            }

            // Validators with no mapping give an empty string and are left out.
            return validationMappingGroup.SelectMany(vals => vals, (vals, v) => GetValidator(v)).Where(v => !string.IsNullOrEmpty(v)).ToList();
        }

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
                // One Range attribute yields two rules in one string, so Range(1, 10) gives
                // minLength: 1, maxLength: 10.
                return $"minLength: {range.Minimum}, maxLength: {range.Maximum}";
            }
            if (v is System.ComponentModel.DataAnnotations.EmailAddressAttribute)
            {
                return "email: true";
            }
            return string.Empty;
        }
    }
}
