// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Controls
{
    public class ImageListBoxItem : ListBoxItem
    {
        public ImageListBoxItem() { }
        public ImageListBoxItem(object value, int imageIndex) { Value = value; ImageIndex = imageIndex; }
        public int ImageIndex { get; set; }
        public override string ToString() => Value?.ToString() ?? string.Empty;
    }
}
