// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrintingLinks
{
    public class CompositeLinkPrintingSystemPageSettings
    {
        public object UsablePageSizeInPixels { get; set; }
    }
}
