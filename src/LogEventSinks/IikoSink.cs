/*
 * Forwards Serilog events to the front API's plugin log. Each message is rendered with an optional
 * format provider, and Serilog levels are mapped onto the log's Error, Info and Warn calls.
 */
using System;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        /// <summary>
        /// May be null. It is passed unchanged to RenderMessage, which then uses the current
        /// culture.
        /// </summary>
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            // Substitutes the event's property values into its message template.
            var message = logEvent.RenderMessage(_formatProvider);

            // Error and Fatal events are written as errors with their exception; exceptions attached
            // at lower levels are dropped.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                Resto.Front.Api.PluginContext.Log.Error(message, logEvent.Exception);
            } else if (logEvent.Level >= LogEventLevel.Error)
            {
                Resto.Front.Api.PluginContext.Log.Error(message);
            } 
            else if (logEvent.Level == LogEventLevel.Information)
            {
                Resto.Front.Api.PluginContext.Log.Info(message);
            }
            else
            {
                // Verbose, Debug and Warning events all end up here, so they are written at
                // warning level.
                Resto.Front.Api.PluginContext.Log.Warn(message);
            }
        }
    }
}
