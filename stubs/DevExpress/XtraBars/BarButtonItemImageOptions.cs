// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    public class BarButtonItemImageOptions
    {
        public global::System.Drawing.Image LargeImage { get; set; }
        public global::System.Drawing.Image Image { get; set; }
    }
}
