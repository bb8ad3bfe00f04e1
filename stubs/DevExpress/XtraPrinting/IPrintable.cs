// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrinting
{
    public interface IPrintable
    {
        global::System.Drawing.Rectangle Bounds { get; set; }
    }
}
