// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public class CustomDrawColumnHeaderEventArgsPainter
    {
        public void DrawObject(global::DevExpress.Utils.Drawing.ObjectInfoArgs info) { }
    }
}
