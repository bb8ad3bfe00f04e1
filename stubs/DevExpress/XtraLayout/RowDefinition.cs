// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraLayout
{
    public class RowDefinition
    {
        public global::System.Windows.Forms.SizeType SizeType { get; set; }
        public double Height { get; set; }
    }
}
