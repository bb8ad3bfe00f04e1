// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils
{
    public class FormatInfo
    {
        public string FormatString { get; set; }
        public global::DevExpress.Utils.FormatType FormatType { get; set; }
        public object Format { get; set; }
    }
}
