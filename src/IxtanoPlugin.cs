using Resto.Front.Api;
using Serilog;

namespace Plugin.Extension
{
    /// <summary>
    /// The plugin that iikoFront creates once its licence is granted
    /// </summary>
    [PluginLicenseModuleId(Consts.PluginLicenseModuleId)]
    public sealed class IxtanoPlugin : IFrontPlugin
    {
        /// <summary>
        /// Sends the plugin's log to the iikoFront log
        /// </summary>
        public IxtanoPlugin()
        {
            // Replaces the process-wide logger.
            Log.Logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
            // The :l format writes these strings without quotes.
            Log.Information("{PluginName:l} {ReleaseVersion:l} started", Consts.PluginName, Consts.ReleaseVersion);
        }

        /// <inheritdoc />
        public void Dispose()
        {
            // Flushes the sink; after this, Log writes to a silent logger.
            Log.CloseAndFlush();
        }
    }
}
