// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public delegate void PivotCustomFieldValueCellsEventHandler(object sender, global::DevExpress.XtraPivotGrid.PivotCustomFieldValueCellsEventArgs e);
}
