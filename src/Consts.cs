/*
 * Holds compile-time constants for the plugin's identity, release and endpoints; as const values
 * they are copied into each compiled caller, so changing one requires rebuilding those callers.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 0;
        public const string IikoUserPin = "YOUR_USER_PIN";
        public const string SentryDsn = "https://YOUR_SENTRY_KEY@sentry.company.example/33";
        public const string ElkUrl = "https://crm4rest.elk.company.example";
        public const string ReleaseVersion = "3.1.1.1";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-bit";
        public const string SourceName = "plugin";
        public const string PluginName = "Plugin.BeInTouch";
    }
}
