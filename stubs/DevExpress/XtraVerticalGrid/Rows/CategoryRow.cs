// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraVerticalGrid.Rows
{
    public class CategoryRow : global::DevExpress.XtraVerticalGrid.Rows.BaseRow
    {
        public bool Expanded { get; set; }
    }
}
