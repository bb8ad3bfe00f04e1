// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Controls
{
    /// <summary>The image list box's items; when it belongs to a list box, that list box shows them.</summary>
    public class ImageListBoxItemCollection : System.Collections.Generic.List<DevExpress.XtraEditors.Controls.ImageListBoxItem>
    {
        private readonly System.Windows.Forms.ListBox owner;
        public ImageListBoxItemCollection() { }
        public ImageListBoxItemCollection(System.Windows.Forms.ListBox owner) { this.owner = owner; }
        public new void Add(DevExpress.XtraEditors.Controls.ImageListBoxItem item) { base.Add(item); owner?.Items.Add(item); }
        public void Add(object value, int imageIndex) { Add(new DevExpress.XtraEditors.Controls.ImageListBoxItem(value, imageIndex)); }
        public void Add(object value) { Add(new DevExpress.XtraEditors.Controls.ImageListBoxItem(value, -1)); }
        public new void Clear() { base.Clear(); owner?.Items.Clear(); }
    }
}
