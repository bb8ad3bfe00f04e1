// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.ButtonPanel
{
    public class BaseButton : global::DevExpress.XtraBars.Docking2010.IButton
    {
        public string Caption { get; set; }
        public bool Checked { get; set; }
        public bool Visible { get; set; } = true;
    }
}
