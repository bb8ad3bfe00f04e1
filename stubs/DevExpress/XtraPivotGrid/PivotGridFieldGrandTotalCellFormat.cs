// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridFieldGrandTotalCellFormat
    {
        public string FormatString { get; set; }
        public global::DevExpress.Utils.FormatType FormatType { get; set; }
        public System.IFormatProvider Format { get; set; }
    }
}
