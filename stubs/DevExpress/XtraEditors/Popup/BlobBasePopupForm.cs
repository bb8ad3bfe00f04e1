// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Popup
{
    public class BlobBasePopupForm
    {
        public BlobBasePopupForm() { }
        public BlobBasePopupForm(global::DevExpress.XtraEditors.BlobBaseEdit ownerEdit) { }
        protected virtual global::System.Drawing.Size MinFormSize { get; set; }
        protected virtual global::System.Windows.Forms.Control EmbeddedControl { get; set; }
    }
}
