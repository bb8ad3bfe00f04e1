// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPictureEdit : DevExpress.XtraEditors.Repository.RepositoryItem, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public bool ShowMenu { get; set; }
        public double ZoomAccelerationFactor { get; set; }
        public global::DevExpress.XtraEditors.Controls.PictureSizeMode SizeMode { get; set; }
    }
}
