// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrintingLinks
{
    public class CompositeLinkPrintingSystem
    {
        public global::DevExpress.XtraPrintingLinks.CompositeLinkPrintingSystemPageSettings PageSettings { get; set; } = new global::DevExpress.XtraPrintingLinks.CompositeLinkPrintingSystemPageSettings();
        public global::System.Globalization.CultureInfo Culture { get; set; }
    }
}
