/*
 * Groups compile-time constants for licensing, a user PIN, error-reporting and log endpoints, and
 * release and naming labels. Because they are const, their values are copied into each assembly
 * that references them at build time.
 */
using Resto.Front.Api;

namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 61040018;
        public const string IikoUserPin = "YOUR_USER_PIN";
        public const string SentryDsn = "https://YOUR_SENTRY_KEY@sentry.example/27";
        public const string ElkUrl = "https://logs.example";
        public const string ReleaseVersion = "0.6.1.5";
        public const string ReleaseType = "market";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
