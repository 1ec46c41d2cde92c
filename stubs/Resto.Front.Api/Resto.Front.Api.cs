// Stand-in for Resto.Front.Api, iikoFront's plugin API, which no registry serves: only the members
// this plugin calls. The log writes each call to the console; the licence server refuses every module.
using System;

namespace Resto.Front.Api
{
    /// <summary>
    /// The plugin log of iikoFront
    /// </summary>
    public interface ILog
    {
        void Info(string message);

        void Warn(string message);

        void Error(string message);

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

            public void Error(string message, Exception exception) => Console.WriteLine("ERROR " + message + " " + exception.ToString().Replace(Environment.NewLine, " "));
        }
    }

    /// <summary>
    /// A plugin that iikoFront creates once its licence is granted
    /// </summary>
    public interface IFrontPlugin : IDisposable
    {
    }

    /// <summary>
    /// Names the licence module that a plugin needs
    /// </summary>
    public sealed class PluginLicenseModuleIdAttribute : Attribute
    {
        public PluginLicenseModuleIdAttribute(int moduleId) => ModuleId = moduleId;

        public int ModuleId { get; }
    }

    /// <summary>
    /// iikoFront's licence server, which cannot be had here: it grants no module
    /// </summary>
    public static class LicenseServer
    {
        public static bool IsGranted(int moduleId) => false;
    }
}
