/*
 * Static entry point that turns model classes into JavaScript text through a chosen
 * IJsModelMapper. The static constructor wires the config manager's events, so configuring it
 * creates the caches and fills the repository with scanned models. GetJsOutput looks up or builds
 * the model, reuses one mapper per type and renders through JsOutputBuilder. When caching is on,
 * it stores the text per mapper and model type. GetAllJsOutput joins that output for every
 * repository entry. All calls share static state and are not thread-safe.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JsMapper.BL.Config;
using JsMapper.BO;
using JsMapper.BO.Events;

namespace JsMapper.BL
{
    public static class JsModelManager
    {
        #region Constructors
        
        static JsModelManager()
        {
            Repository = new JsModelRepository();
            ConfigMngr = new JsModelConfigManager();
            LoadedMappers = new List<IJsModelMapper>();

            // Subscribed here, before any caller can reach ConfigMngr, so the events raised by
            // assigning Config are handled; a manager assigned later through the setter gets no
            // handlers.
            ConfigMngr.OnCollection += OnJsModelCollection;
            ConfigMngr.OnUseCache += OnUseCache;
        }

        #endregion

        #region Properties

        public static JsModelRepository Repository { get; set; }
        public static JsModelConfigManager ConfigMngr { get; set; }

        /// <summary>
        /// Maps mapper type to model type to rendered JS. It stays null until OnUseCache runs, so
        /// it is read only behind a UseCache check.
        /// </summary>
        private static Dictionary<Type, Dictionary<Type, string>> JsModelsCache { get; set; } 
        private static Dictionary<Type, string> AllJsModelsCache { get; set; } 

        private static List<IJsModelMapper> LoadedMappers { get; set; }

        #endregion

        #region Methods

        #region EventHandlers

        private static void OnJsModelCollection(object sender, JsModelCollectionEventArgs args)
        {
            Repository.AddRange(args.JsModelCollection);
            // Clearing drops text rendered before the scan; models added straight through
            // Repository do not clear it.
            if(JsModelsCache != null)
                JsModelsCache.Clear();
            if(AllJsModelsCache != null)
                AllJsModelsCache.Clear();
        }

        private static void OnUseCache(object sender, JsModelCacheEventArgs args)
        {
            JsModelsCache = new Dictionary<Type, Dictionary<Type, string>>();
            AllJsModelsCache = new Dictionary<Type, string>();
        }

        #endregion

        #region GetMapper
        private static T GetMapper<T>() where T : class, IJsModelMapper
        {
            // OfType also matches subclasses, so a loaded subclass of T is returned for T.
            var loaded = LoadedMappers.OfType<T>().FirstOrDefault();
            if(loaded != null)
                return loaded;

            // Needs a public parameterless constructor; the instance is kept and reused by later
            // calls.
            var newMapper = Activator.CreateInstance<T>();
            LoadedMappers.Add(newMapper);
            return newMapper;
        }
        #endregion

        #region GetJsOutput
        
        /// <summary>
        /// Not threadsafe
        /// Execution Order:
        /// - Check UseCache
        /// -- Check IJsModelMapper is in Cache and Type is in Cache
        /// --- Return cached result
        /// --; Else
        /// - Search IJsModelMapper in loaded ModelMapper
        /// -- Search or Create IJsModel
        /// -- GetJs
        /// -- Cache Result and return Js (cache only if UseCache = true)
        /// </summary>
        /// <typeparam name="T">IJsModelMapper</typeparam>
        /// <param name="modelType">Type to serialize</param>
        /// <returns></returns>
        public static string GetJsOutput<T>(Type modelType) where T : class, IJsModelMapper
        {
            // Relies on OnUseCache having created the caches, which happens when a config with
            // UseCache set is assigned.
            if(ConfigMngr.Config.UseCache && JsModelsCache.ContainsKey(typeof(T)) && JsModelsCache[typeof(T)].ContainsKey(modelType))
                return JsModelsCache[typeof (T)][modelType];

            var mapper = GetMapper<T>();
            // A model missing from the repository is built afresh on each call and never added to
            // it.
            var model = Repository.Get(modelType) ?? JsModelBuilder.Create(modelType);

            var output = JsOutputBuilder.ForJsModel(model, ConfigMngr.Config, mapper);

            if(ConfigMngr.Config.UseCache)
            {
                if (!JsModelsCache.ContainsKey(typeof(T)))
                    JsModelsCache.Add(typeof(T), new Dictionary<Type, string>());
                // Add cannot collide here, because an existing entry would have returned above.
                JsModelsCache[typeof (T)].Add(modelType, output);
            }

            return output;
        }

        public static string GetJsOutput<TModel, T>() where TModel : class where T : class, IJsModelMapper
        {
            return GetJsOutput<T>(typeof (TModel));
        }

        #endregion

        #region GetAll

        public static string GetAllJsOutput<T>() where T : class, IJsModelMapper
        {
            // An empty cached string counts as a miss, so an empty result is rebuilt each call and
            // never replaced below, since its key already exists.
            if(ConfigMngr.Config.UseCache && AllJsModelsCache.ContainsKey(typeof (T)) && !string.IsNullOrEmpty(AllJsModelsCache[typeof(T)]))
                return AllJsModelsCache[typeof (T)];

            // ReSharper disable once ImplicitlyCapturedClosure
            var output = Repository.GetAll().Select(m => m.ModelType).Aggregate(string.Empty, (current, t) => current + GetJsOutput<T>(t));

            if(ConfigMngr.Config.UseCache && !AllJsModelsCache.ContainsKey(typeof(T)))
                AllJsModelsCache.Add(typeof(T), output);

            return output;
        }

        #endregion
        
        #endregion
    }
}
