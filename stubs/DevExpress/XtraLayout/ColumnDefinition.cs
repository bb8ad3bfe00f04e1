// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraLayout
{
    public class ColumnDefinition
    {
        public double Width { get; set; }
        public global::System.Windows.Forms.SizeType SizeType { get; set; }
    }
}
