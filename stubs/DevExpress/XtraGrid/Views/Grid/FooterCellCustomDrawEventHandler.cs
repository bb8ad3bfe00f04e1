// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void FooterCellCustomDrawEventHandler(object sender, global::DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e);
}
