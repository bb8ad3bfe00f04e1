// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars.Docking
{
    public class AutoHideContainer
    {
        public void ResumeLayout(bool @bool) { }
        public string Name { get; set; }
        public object Controls { get; set; }
        public global::System.Drawing.Color BackColor { get; set; }
        public void SuspendLayout() { }
    }
}
