// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class ImageListBoxControl : DevExpress.XtraEditors.ListBoxControl, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public global::System.Windows.Forms.SortOrder SortOrder { get; set; }
        public global::System.Windows.Forms.ImageList ImageList { get; set; }
    }
}
