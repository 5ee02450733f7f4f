/*
 * Holds the active JsModelConfig and acts on it as soon as it is assigned. The setter runs
 * InitializeConfig, which first raises OnUseCache when UseCache is set. It then scans every loaded
 * assembly for JsModelAttribute types and raises OnCollection with them when ScanJsModels is set.
 * Finally it sets the static IsConfigured flag. Handlers must be attached before Config is
 * assigned, because both events fire inside the setter.
 */
using System;
using System.Linq;
using JsMapper.BO.Attributes;
using JsMapper.BO.Config;
using JsMapper.BO.Events;

namespace JsMapper.BL.Config
{
    public class JsModelConfigManager
    {
        #region Properties

        private JsModelConfig _config;

        public JsModelConfig Config
        {
            get
            {
                // Reading before any assignment throws, so callers must configure first.
                if(_config == null)
                    throw new NullReferenceException("Config must be initialised!");
                return _config;
            }
            set
            {
                _config = value;
                // Assigning null also throws here, since InitializeConfig reads Config through the
                // checking getter.
                InitializeConfig();
            }
        }

        public void Configurate(JsModelConfig config)
        {
            Config = config;
        }

        #endregion

        #region DiscoverViewModelCollection

        public event JsModelCollectionHandler OnCollection;

        #endregion

        #region OnCache

        public event JsModelCacheHandler OnUseCache;

        #endregion
        
        #region IsConfigured

        /// <summary>
        /// Static, so it is shared by every manager instance and stays true once any of them has
        /// been configured.
        /// </summary>
        public static bool IsConfigured { get; private set; }

        #endregion

        #region Methods

        #region InitializeConfig

        private void InitializeConfig()
        {
            if(Config.UseCache)
                UseCache();
            if(Config.ScanJsModels)
                ScanJsModels();
            IsConfigured = true;
        }

        #endregion

        #region ScanJsModels

        private void ScanJsModels()
        {
            // A scan with no subscriber is an error, while UseCache returns quietly when nobody
            // listens.
            if(OnCollection == null)
                throw new NullReferenceException("No handlin for the scanned Models");

            var types = AppDomain.CurrentDomain.GetAssemblies().SelectMany(assembly => assembly.GetTypes())
                .Where(x => Attribute.IsDefined(x, typeof (JsModelAttribute))).ToList();

            var eventArgs = new JsModelCollectionEventArgs(types);

            OnCollection(this, eventArgs);
        }

        #endregion

        #region UseCache

        private void UseCache()
        {
            if(OnUseCache == null)
                return;

            var eventArgs = new JsModelCacheEventArgs();
            OnUseCache(this, eventArgs);
        }
        
        #endregion
        
        #endregion
    }
}
