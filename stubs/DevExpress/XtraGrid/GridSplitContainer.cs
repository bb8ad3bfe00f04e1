// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid
{
    public class GridSplitContainer : System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public void ResumeLayout(bool @bool) { }
        public string Name { get; set; }
        public object Grid { get; set; }
        public void SuspendLayout() { }
    }
}
