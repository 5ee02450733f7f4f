namespace JsMapper.BO.Config
{
    public class JsModelConfig
    {
        /// <summary>
        /// Used for models that name no namespace of their own.
        /// </summary>
        public string JsNamespace { get; set; }

        public bool UseCache { get; set; }

        public bool ScanJsModels { get; set; }
    }
}
