// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraVerticalGrid.Rows
{
    public class VGridRows : System.Collections.Generic.List<global::DevExpress.XtraVerticalGrid.Rows.BaseRow>
    {
    }
}
