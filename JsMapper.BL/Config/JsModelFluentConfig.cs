/*
 * Fluent wrapper over JsModelConfig: every method changes one setting on the same instance and
 * returns it, and the And/With variants only forward to another method so chains read naturally.
 * For example UseDefaultNamespace("App.Models").AndCacheOutput().AndScanForViewModels() leaves
 * JsNamespace "App.Models", UseCache true and ScanJsModels true. The settings act only once the
 * object is assigned to a JsModelConfigManager.
 */
using JsMapper.BO.Config;

namespace JsMapper.BL.Config
{
    public class JsModelFluentConfig : JsModelConfig
    {
        public JsModelFluentConfig UseDefaultNamespace(string ns)
        {
            JsNamespace = ns;
            return this;
        }

        public JsModelFluentConfig AndDefaultNamespace(string ns)
        {
            return UseDefaultNamespace(ns);
        }

        public JsModelFluentConfig WithDefaultNamespace(string ns)
        {
            return UseDefaultNamespace(ns);
        }

        public JsModelFluentConfig AndCacheOutput()
        {
            return CacheOutput();
        }

        public JsModelFluentConfig CacheOutput()
        {
            return SetCache(true);
        }

        public JsModelFluentConfig SetCache(bool useCache)
        {
            UseCache = useCache;
            return this;
        }

        public JsModelFluentConfig AndSetCache(bool useCache)
        {
            return SetCache(useCache);
        }

        public JsModelFluentConfig ScanForViewModels()
        {
            return SetScanForViewModels(true);
        }

        public JsModelFluentConfig AndScanForViewModels()
        {
            return ScanForViewModels();
        }


        /// <summary>
        /// Controls whether assigning the config scans loaded assemblies for JsModelAttribute
        /// types.
        /// </summary>
        public JsModelFluentConfig SetScanForViewModels(bool scanJsModels)
        {
            ScanJsModels = scanJsModels;
            return this;
        }

    }
}
