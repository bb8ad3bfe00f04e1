// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemProgressBar : DevExpress.XtraEditors.Repository.RepositoryItem, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public global::System.Drawing.Color StartColor { get; set; }
        public bool ShowTitle { get; set; }
        public int Maximum { get; set; }
        public global::System.Drawing.Color EndColor { get; set; }
        public int Step { get; set; }
        public global::DevExpress.XtraEditors.Controls.ProgressViewStyle ProgressViewStyle { get; set; }
        public global::DevExpress.XtraEditors.Repository.ExportMode ExportMode { get; set; }
    }
}
