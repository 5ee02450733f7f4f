/*
 * Builds a JsModel description of a class by reflection. The name, URL and namespace come from
 * JsModelAttribute. The properties are the public ones not marked IgnoreForJsModel, and the id is
 * the first of them marked Key. Lookup tables hold the properties that carry validation or
 * default-value attributes. Create<T> is the entry point; Create(Type) reaches it through
 * reflection for callers that only hold a Type at run time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using JsMapper.BO;
using JsMapper.BO.Attributes;

namespace JsMapper.BL
{
    public static class JsModelBuilder
    {
        #region Methods

        #region Create
        
        /// <summary>
        /// Creates an JsModel for the given type, standard use
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns>JsModel</returns>
        public static JsModel<T> Create<T>() where T : class
        {
            var attribute = GetAttributeOrDefault<T>();
            // The filtered list is built once and the helpers below work from it, so an ignored
            // property never shows up as id, validation or default.
            var props = GetAllProps<T>();

            return new JsModel<T>
            {
                Name = attribute.Name,
                Url = attribute.Url,
                JsNamespace = attribute.JsNamespace,
                Properties = props,
                IdProperty = GetIdProp(props),
                Validations = GetAllPropsWithValidation(props),
                DefaultValues = GetAllPropsWithDefaultValue(props)
            };
        }

        #endregion

        #region Create (no Generic)
        
        /// <summary>
        /// GetMethod with Type.EmptyTypes picks the parameterless overload, which is
        /// Create&lt;T&gt;, and MakeGenericMethod closes it over t. The class constraint means a
        /// value type makes MakeGenericMethod throw. The invoke target is null because the method
        /// is static.
        /// </summary>
        public static IJsModel Create(Type t)
        {
            var mi = typeof (JsModelBuilder).GetMethod("Create", Type.EmptyTypes);
            var genericMi = mi.MakeGenericMethod(t);

            var result = genericMi.Invoke(null, null);

            return (IJsModel) result;
        }

        #endregion
        
        #region Helper Methods
        
        #region GetIdProp

        private static PropertyInfo GetIdProp(IEnumerable<PropertyInfo> props)
        {
            // Returns null when no property has KeyAttribute, and only the first match in property
            // order when several do.
            return props.FirstOrDefault(x => Attribute.IsDefined(x, typeof (KeyAttribute)));
        }

        #endregion
        
        #region GetAttributeOrDefault

        private static JsModelAttribute GetAttributeOrDefault<T>()
        {
            var attribute = typeof (T).GetCustomAttribute<JsModelAttribute>();
            // Without the attribute only Name is filled: a class Person yields Name "Person" and
            // leaves Url and JsNamespace unset.
            if(attribute == null)
                return new JsModelAttribute { Name = typeof(T).Name };

            // An attribute that sets Url or namespace but no Name still gets the type name.
            if(string.IsNullOrEmpty(attribute.Name))
                attribute.Name = typeof (T).Name;

            return attribute;
        }

        #endregion
        
        #region GetAllProps
        
        private static List<PropertyInfo> GetAllProps<T>() where T : class
        {
            var props = typeof (T).GetProperties();
            return props.Where(x => !Attribute.IsDefined(x, typeof (IgnoreForJsModelAttribute))).ToList();
        }

        #endregion

        #region GetAllPropsWithValidation

        private static Dictionary<PropertyInfo, ValidationAttribute[]> GetAllPropsWithValidation(
            IEnumerable<PropertyInfo> props)
        {
            var dict = new Dictionary<PropertyInfo, ValidationAttribute[]>();
            foreach (var prop in props)
            {
                var all = prop.GetCustomAttributes<ValidationAttribute>().ToArray();
                // Properties with no validation attribute are skipped, so every entry holds at
                // least one rule.
                if(all.Length == 0)
                    continue;

                dict.Add(prop, all);
            }
            return dict;
        }

        #endregion

        #region GetAllPropsWithDefaultValue

        private static Dictionary<PropertyInfo, DefaultValueAttribute> GetAllPropsWithDefaultValue(IEnumerable<PropertyInfo> props)
        {
            var dict = new Dictionary<PropertyInfo, DefaultValueAttribute>();
            foreach (var prop in props)
            {
                var defaultValue = prop.GetCustomAttribute<DefaultValueAttribute>();
                if (defaultValue == null)
                    continue;

                dict.Add(prop, defaultValue);
            }
            return dict;
        }

        #endregion
        
        #endregion
        
        #endregion
    }
}
