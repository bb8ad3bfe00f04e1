// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Controls
{
    public class ImageComboBoxItem
    {
        public string Description { get; set; }
        public int ImageIndex { get; set; }
        public ImageComboBoxItem(string name, string name2, int imageIndex)
        {
            Description = name;
            Value = name2;
            ImageIndex = imageIndex;
        }
        public ImageComboBoxItem(string bankStatementErrorStatus, object error, int @int)
        {
            Description = bankStatementErrorStatus;
            Value = error;
            ImageIndex = @int;
        }
        public ImageComboBoxItem(object x)
        {
            Value = x;
        }
        public object Value { get; set; }
    }
}
