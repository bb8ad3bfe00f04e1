// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrintingLinks
{
    public class CompositeLinkPrintingSystem
    {
        private global::DevExpress.XtraPrintingLinks.CompositeLinkPrintingSystemPageSettings pageSettingsValue;
        public global::DevExpress.XtraPrintingLinks.CompositeLinkPrintingSystemPageSettings PageSettings { get => pageSettingsValue ?? (pageSettingsValue = new global::DevExpress.XtraPrintingLinks.CompositeLinkPrintingSystemPageSettings()); set => pageSettingsValue = value; }
        public global::System.Globalization.CultureInfo Culture { get; set; }
    }
}
