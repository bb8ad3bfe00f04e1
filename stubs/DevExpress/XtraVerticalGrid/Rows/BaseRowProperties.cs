// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraVerticalGrid.Rows
{
    public class BaseRowProperties
    {
        public bool ReadOnly { get; set; }
        public string Caption { get; set; }
    }
}
