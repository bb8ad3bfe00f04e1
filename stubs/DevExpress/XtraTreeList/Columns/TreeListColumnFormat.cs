// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumnFormat
    {
        public void Assign(global::DevExpress.Utils.FormatInfo displayFormat) { }
        public string FormatString { get; set; }
        public global::DevExpress.Utils.FormatType FormatType { get; set; }
    }
}
