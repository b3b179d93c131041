/*
 * Builds a Serilog logger whose sink is IikoSink, writes one information, one warning and two
 * error events, then disposes the logger when the using block ends.
 */
using System;
using Plugin.Extension;
using Serilog;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            using (var logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger())
            {
                logger.Information("{Plugin} {Version} started", Consts.PluginName, Consts.ReleaseVersion);
                logger.Warning("Printer is offline");
                // Passing the exception first attaches it to the event itself, not to the message
                // template.
                logger.Error(new InvalidOperationException("Order is closed"), "Payment failed");
                logger.Error("Receipt was not printed");
            }
        }
    }
}
