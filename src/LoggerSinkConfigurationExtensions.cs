/*
 * Lets a Serilog configuration add the plugin-log sink through WriteTo.IikoSink().
 */
using System;
using Serilog;
using Serilog.Configuration;
using Serilog.Events;
using Plugin.Extension.LogEventSinks;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // The sink is added with no level limit of its own, so it gets every event the logger
            // passes.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
