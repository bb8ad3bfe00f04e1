// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit
{
    public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);
}
