// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrinting
{
    public class BrickStringFormat
    {
        public BrickStringFormat(global::System.Drawing.StringAlignment near) { }
    }
}
