// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Calendar
{
    public class CustomDrawDayNumberCellEventArgsCache
    {
        public void DrawString(string @string, global::System.Drawing.Font font, global::System.Drawing.Brush brush, object bounds, global::System.Drawing.StringFormat sf) { }
        public void FillRectangle(global::System.Drawing.Brush activeCaption, object bounds) { }
        public void FillRectangle(global::System.Drawing.Color color, object bounds) { }
    }
}
