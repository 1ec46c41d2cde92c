using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;

namespace Plugin.Extension
{
    /// <summary>
    /// Record extensions of the <see cref="LoggerSinkConfiguration"/> class.
    /// </summary>
    public static class LoggerSinkConfigurationExtensions
    {
        /// <summary>
        /// Extends the logger to push event to IIKO logger
        /// </summary>
        public static LoggerConfiguration IikoSink(this LoggerSinkConfiguration loggerConfiguration, IFormatProvider formatProvider = null)
        {
            // A null formatProvider is passed through unchanged, so messages are rendered with
            // Serilog's default formatting.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
