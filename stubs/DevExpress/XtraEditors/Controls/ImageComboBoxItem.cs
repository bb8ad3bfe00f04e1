// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Controls
{
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string name, string name2, int imageIndex) { }
        public ImageComboBoxItem(string bankStatementErrorStatus, object error, int @int) { }
        public ImageComboBoxItem(object x) { }
        public string Value { get; set; }
    }
}
