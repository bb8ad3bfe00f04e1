// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrinting
{
    public delegate void XlSheetCreatedEventHandler(object sender, global::DevExpress.XtraPrinting.XlSheetCreatedEventArgs e);
}
