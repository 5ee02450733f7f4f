using System;

namespace JsMapper.BO.Attributes
{
    /// <summary>
    /// Leaves the marked property out of the model.
    /// </summary>
    public class IgnoreForJsModelAttribute : Attribute
    {
    }
}
