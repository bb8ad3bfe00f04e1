// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class ListBoxDrawItemEventArgsCachePaint
    {
        public void DrawLine(object graphics, global::System.Drawing.Pen borderPen, global::System.Drawing.Point point, global::System.Drawing.Point point2) { }
    }
}
