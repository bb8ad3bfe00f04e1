// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit
{
    public class RichEditControlActiveView
    {
        public global::System.Drawing.Color BackColor { get; set; }
    }
}
