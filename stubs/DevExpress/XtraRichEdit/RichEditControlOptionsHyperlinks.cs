// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit
{
    public class RichEditControlOptionsHyperlinks
    {
        public bool ShowToolTip { get; set; }
        public global::System.Windows.Forms.Keys ModifierKeys { get; set; }
    }
}
