// Stand-in for DevExpress WPF: the application-wide theme switch. There are no themes here; the value is only kept.
namespace DevExpress.Xpf.Core
{
    public static class ApplicationThemeHelper
    {
        /// <summary>
        /// Use the legacy default theme for all DevExpress controls.
        /// </summary>
        public static bool UseLegacyDefaultTheme { get; set; }
    }
}
