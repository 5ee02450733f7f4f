/*
 * A Company model with one settable Name string, marked with the JsModel attribute.
 */
using JsMapper.BO.Attributes;

namespace JsMapper.ExampleImplementation.Models
{
    [JsModel("api/company",JsNamespace = "app.bo")]
    public class Company
    {
        public string Name { get; set; }
    }
}
