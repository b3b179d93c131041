// Stand-in for the host's plugin API, holding only what Plugin.Extension calls; in the host, the
// host's own assembly takes its place. It writes each host-log entry to standard output.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static HostLog Log { get; } = new HostLog();
    }

    public class HostLog
    {
        public void Info(string message) => Write("INFO", message);

        public void Warn(string message) => Write("WARN", message);

        public void Error(string message) => Write("ERROR", message);

        public void Error(string message, Exception exception) => Write("ERROR", $"{message} {exception}");

        private static void Write(string level, string message) => Console.WriteLine($"{level} {message}");
    }
}
