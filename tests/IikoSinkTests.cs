/*
 * Tests what IikoSink writes to the host log by redirecting standard output into a string and
 * splitting it into lines. Capture builds a fresh logger for each call, and each test compares the
 * captured lines with the exact expected text.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        private static string[] Capture(IFormatProvider formatProvider, Action<ILogger> log)
        {
            var output = new StringWriter();
            var console = Console.Out;
            // Console.Out is swapped only for the duration of the call; the finally block restores
            // it even if logging throws, so later tests still write to the real console.
            Console.SetOut(output);
            try
            {
                using (var logger = new LoggerConfiguration().WriteTo.IikoSink(formatProvider).CreateLogger())
                {
                    log(logger);
                }
            }
            finally
            {
                Console.SetOut(console);
            }
            // RemoveEmptyEntries drops the empty piece left after the final newline.
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void EachLevelReachesTheHostLogAndOnlyErrorAndFatalKeepTheirException()
        {
            var lines = Capture(null, logger =>
            {
                logger.Error(new InvalidOperationException("kept"), "failed");
                logger.Error("plain");
                logger.Information("info");
                logger.Fatal(new InvalidOperationException("kept"), "fatal");
                logger.Warning(new InvalidOperationException("dropped"), "warning");
            });

            Assert.Equal(new[]
            {
                "ERROR failed System.InvalidOperationException: kept", "ERROR plain", "INFO info",
                "ERROR fatal System.InvalidOperationException: kept", "WARN warning"
            }, lines);
        }

        [Fact]
        public void MessageIsRenderedWithTheGivenFormatProvider()
        {
            var lines = Capture(new CultureInfo("de-DE"), logger => logger.Information("{Amount}", 1.5m));

            // German culture uses a comma as the decimal separator, so 1.5m appearing as 1,5 shows
            // the given provider was used.
            Assert.Equal(new[] { "INFO 1,5" }, lines);
        }
    }
}
