using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace JsMapper.BO
{
    /// <summary>
    /// A model class as the mappers see it: its script name, url and namespace, and the
    /// properties with their id, validations and default values.
    /// </summary>
    public interface IJsModel
    {
        Type ModelType { get; }
        string Name { get; }
        string Url { get; }
        string JsNamespace { get; }
        List<PropertyInfo> Properties { get; }
        PropertyInfo IdProperty { get; }
        Dictionary<PropertyInfo, ValidationAttribute[]> Validations { get; }
        Dictionary<PropertyInfo, DefaultValueAttribute> DefaultValues { get; }
    }
}
