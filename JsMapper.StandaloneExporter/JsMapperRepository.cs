using System.Collections.Generic;
using JsMapper.BO;
using JsMapper.Mappers;

namespace JsMapper.StandaloneExporter
{
    /// <summary>
    /// The mappers offered in the exporter, one instance of each.
    /// </summary>
    public static class JsMapperRepository
    {
        public static IEnumerable<IJsModelMapper> GetAll()
        {
            return new IJsModelMapper[] { new Backbone(), new KnockoutJs(), new TypeScript() };
        }
    }
}
