/*
 * Test model with one of each feature the builder reads: a namespace and url, a key, validations
 * with a message, a default, a property of another model type, and an ignored property.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using JsMapper.BO.Attributes;
using JsMapper.ExampleImplementation.Models;

namespace JsMapper.Tests
{
    [JsModel("app.people", "api/person")]
    public class Person
    {
        [Key]
        public int Id { get; set; }

        [Required(ErrorMessage = "Can't be empty"), MinLength(2)]
        public string Name { get; set; }

        [DefaultValue(true)]
        public bool Active { get; set; }

        [Url, Required]
        public string Homepage { get; set; }

        public Company Employer { get; set; }

        [IgnoreForJsModel]
        public string Secret { get; set; }
    }
}
