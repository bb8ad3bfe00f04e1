// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class CheckButton : DevExpress.XtraEditors.SimpleButton
    {
        public event System.EventHandler CheckedChanged;
        public bool Checked { get; set; }
    }
}
