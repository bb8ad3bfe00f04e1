// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class ProgressBarControl : DevExpress.XtraEditors.BaseEdit
    {
        public int Position { get; set; }
        public object Properties { get; set; }
    }
}
