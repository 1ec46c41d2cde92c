/*
 * Checks that Serilog events reach the console plugin log through IikoSink, both from a logger
 * built directly and from the global logger set by IxtanoPlugin's constructor; each test compares
 * captured console lines in order.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    // Tests that read the console log stay in this class: the console is shared.
    public class ConsoleLogTests
    {
        [Fact]
        public void IikoSinkRoutesEventsByLevel()
        {
            var lines = Capture(() =>
            {
                // The Verbose minimum lets the Debug event through, and disposing the logger
                // flushes it before the text is read.
                using (var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(new CultureInfo("de-DE")).CreateLogger())
                {
                    logger.Warning("careful");
                    logger.Error("failed");
                    logger.Error(new InvalidOperationException("boom"), "crashed");
                    logger.Information("total {Sum}", 1.5);
                    logger.Fatal(new InvalidOperationException("boom"), "down");
                    logger.Fatal("halted");
                    logger.Debug("noise");
                }
            });

            // Fatal maps to ERROR and Debug to INFO, exceptions follow the message, and de-DE
            // renders 1.5 as "1,5".
            Assert.Equal(new[] { "WARN careful", "ERROR failed", "ERROR crashed System.InvalidOperationException: boom", "INFO total 1,5", "ERROR down System.InvalidOperationException: boom", "ERROR halted", "INFO noise" }, lines);
        }

        [Fact]
        public void PluginStartLogsThroughIikoSink()
        {
            var lines = Capture(() =>
            {
                // Dispose calls Log.CloseAndFlush, so both lines are written before capture ends.
                using (new IxtanoPlugin())
                {
                    Log.Information("ready");
                }
            });

            Assert.Equal(new[] { "INFO IxtanoPlugin 0.5.70 started", "INFO ready" }, lines);
        }

        private static string[] Capture(Action action)
        {
            var writer = new StringWriter();
            Console.SetOut(writer);
            action();
            // RemoveEmptyEntries drops the empty piece after the final newline.
            return writer.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
