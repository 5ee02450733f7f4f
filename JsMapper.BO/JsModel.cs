/*
 * Describes one model class for the mappers; every member but the type is a settable property that
 * is filled in elsewhere, and T must be a reference type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace JsMapper.BO
{
    public class JsModel<T> : IJsModel where T : class
    {
        public Type ModelType
        {
            // There is no setter, so this always matches T and cannot drift from the model it
            // describes.
            get { return typeof (T); }
        }

        public string Name { get; set; }
        public string Url { get; set; }
        public string JsNamespace { get; set; }
        public List<PropertyInfo> Properties { get; set; }
        public PropertyInfo IdProperty { get; set; }
        public Dictionary<PropertyInfo, ValidationAttribute[]> Validations { get; set; }
        public Dictionary<PropertyInfo, DefaultValueAttribute> DefaultValues { get; set; }
    }
}
