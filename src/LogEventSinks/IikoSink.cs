/*
 * Forwards Serilog events to the iiko front API log, choosing Error, Info or Warn by event level.
 * Each message is rendered with the format provider given to the constructor.
 */
using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    /// <summary>
    /// Intercepts the serilog even and sends it to the PluginContext.Log
    /// </summary>
    public class IikoSink : ILogEventSink
    {
        /// <inheritdoc />
        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }
        
        /// <inheritdoc />
        public void Emit(LogEvent logEvent)
        {
            var message = logEvent.RenderMessage(_formatProvider);

            // Error and Fatal events that carry an exception pass it along, so the iiko log keeps
            // its details.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);
                return;
            }

            if (logEvent.Level >= LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);
                return;
            }
            
            // Verbose, Debug and Information all collapse into Info.
            if (logEvent.Level <= LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
                return;
            }
            
            // Only Warning reaches this line, since every lower and higher level has already
            // returned.
            PluginContext.Log.Warn(message);
        }

        private readonly IFormatProvider _formatProvider;
    }
}
