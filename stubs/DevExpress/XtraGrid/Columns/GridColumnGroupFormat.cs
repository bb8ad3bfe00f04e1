// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnGroupFormat
    {
        public global::DevExpress.Utils.FormatType FormatType { get; set; }
        public string FormatString { get; set; }
    }
}
