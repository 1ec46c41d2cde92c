using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    /// <summary>
    /// Tests of what reaches the stand-in's console log; kept in one class since the console is shared
    /// </summary>
    public class ConsoleLogTests
    {
        /// <summary>
        /// Each level reaches the plugin log by the sink's routing, rendered with the format provider
        /// </summary>
        [Fact]
        public void IikoSinkRoutesEventsByLevel()
        {
            var lines = Capture(() =>
            {
                using (var logger = new LoggerConfiguration().WriteTo.IikoSink(new CultureInfo("de-DE")).CreateLogger())
                {
                    logger.Warning("careful");
                    logger.Error("failed");
                    logger.Error(new InvalidOperationException("boom"), "crashed");
                    logger.Information("total {Sum}", 1.5);
                }
            });

            Assert.Equal(new[] { "WARN careful", "ERROR failed", "ERROR crashed System.InvalidOperationException: boom", "INFO total 1,5" }, lines);
        }

        private static string[] Capture(Action action)
        {
            var writer = new StringWriter();
            var console = Console.Out;
            Console.SetOut(writer);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(console);
            }

            return writer.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
