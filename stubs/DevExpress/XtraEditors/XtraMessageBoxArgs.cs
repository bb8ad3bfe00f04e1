// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class XtraMessageBoxArgs
    {
        public object Text { get; set; }
        public object Caption { get; set; }
    }
}
