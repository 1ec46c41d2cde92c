namespace Plugin.Extension
{
    /// <summary>
    /// The consts of plugin
    /// </summary>
    public static class Consts
    {
        /// <summary>
        /// The license number by which the plugin can determine that the license exists and is valid
        /// </summary>
        public const int PluginLicenseModuleId = 21016318;

        /// <summary>
        /// pin of the user on whose behalf plugin actions will be performed
        /// </summary>
        public const string IikoUserPin = "<USER_PIN>";

        /// <summary>
        /// SentryDSN needed for logging
        /// </summary>
        public const string SentryDsn = "https://<SENTRY_KEY>@sentry.example/49";

        /// <summary>
        /// ElasticURL needed for logging
        /// </summary>
        public const string ElkUrl = "https://logs.elk.example";

        /// <summary>
        /// Plugin version needed for logging
        /// </summary>
        public const string ReleaseVersion = "0.5.70";

        /// <summary>
        /// The stage of the plugin, if the release then "prod"
        /// </summary>
        public const string ReleaseType = "dev";

        /// <summary>
        /// name of the project, needed to filter searches in Elasticsearch
        /// </summary>
        public const string ProjectName = "iiko-ixtano";

        /// <summary>
        /// name of the source, needed to filter searches in Elasticsearch
        /// </summary>
        public const string SourceName = "plugin";

        /// <summary>
        /// Plugin name, needed for display in the installed plugins
        /// </summary>
        public const string PluginName = "IxtanoPlugin";
    }
}
