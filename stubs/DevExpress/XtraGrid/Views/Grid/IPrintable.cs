// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public interface IPrintable
    {
        global::System.Drawing.Rectangle Bounds { get; set; }
    }
}
