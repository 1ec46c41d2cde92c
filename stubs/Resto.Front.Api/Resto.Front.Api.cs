// Stand-in for Resto.Front.Api, iikoFront's plugin API, which no registry serves:
// only the members this plugin calls; the plugin log writes each call as one line to the console.
using System;

namespace Resto.Front.Api
{
    /// <summary>
    /// The plugin log of iikoFront
    /// </summary>
    public interface ILog
    {
        /// <summary>
        /// Logs an information message
        /// </summary>
        void Info(string message);

        /// <summary>
        /// Logs a warning message
        /// </summary>
        void Warn(string message);

        /// <summary>
        /// Logs an error message
        /// </summary>
        void Error(string message);

        /// <summary>
        /// Logs an error message with its exception
        /// </summary>
        void Error(string message, Exception exception);
    }

    /// <summary>
    /// What iikoFront hands to its plugins
    /// </summary>
    public static class PluginContext
    {
        /// <summary>
        /// The plugin log, written to the console
        /// </summary>
        public static ILog Log { get; } = new ConsoleLog();

        private sealed class ConsoleLog : ILog
        {
            public void Info(string message) => Console.WriteLine("INFO " + message);

            public void Warn(string message) => Console.WriteLine("WARN " + message);

            public void Error(string message) => Console.WriteLine("ERROR " + message);

            public void Error(string message, Exception exception) => Console.WriteLine("ERROR " + message + " " + exception);
        }
    }
}
