// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Popup
{
    /// <summary>The popup of a <see cref="global::DevExpress.XtraEditors.BlobBaseEdit"/>, with its OK button.</summary>
    public class BlobBasePopupForm : global::DevExpress.XtraEditors.Popup.PopupBaseForm
    {
        public BlobBasePopupForm() { }
        /// <summary>The OK button at the bottom closes the popup normally (the editor takes its value).</summary>
        public BlobBasePopupForm(global::DevExpress.XtraEditors.BlobBaseEdit ownerEdit)
        {
            OwnerEdit = ownerEdit;
            OkButton.Text = "OK";
            OkButton.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            OkButton.Click += (sender, e) => ownerEdit.CloseUp(global::DevExpress.XtraEditors.PopupCloseMode.Normal);
            Controls.Add(OkButton);
        }
        public global::DevExpress.XtraEditors.BlobBaseEdit OwnerEdit { get; private set; }
        public global::DevExpress.XtraEditors.SimpleButton OkButton { get; } = new global::DevExpress.XtraEditors.SimpleButton();
        protected virtual global::System.Drawing.Size MinFormSize { get; set; }
        protected virtual global::System.Windows.Forms.Control EmbeddedControl { get; set; }
    }
}
