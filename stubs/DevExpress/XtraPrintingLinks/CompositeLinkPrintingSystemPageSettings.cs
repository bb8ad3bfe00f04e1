// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrintingLinks
{
    public class CompositeLinkPrintingSystemPageSettings
    {
        /// <summary>A4 portrait at 96 dpi less half-inch margins.</summary>
        public global::System.Drawing.SizeF UsablePageSizeInPixels { get; set; } = new global::System.Drawing.SizeF(698, 1027);
    }
}
