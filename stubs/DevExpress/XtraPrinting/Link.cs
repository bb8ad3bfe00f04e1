// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrinting
{
    public class Link
    {
        protected virtual void CreateDetail(global::DevExpress.XtraPrinting.BrickGraphics graph) { }
    }
}
