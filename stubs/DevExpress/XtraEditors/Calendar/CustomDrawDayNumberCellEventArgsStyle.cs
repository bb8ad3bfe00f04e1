// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Calendar
{
    public class CustomDrawDayNumberCellEventArgsStyle
    {
        public global::System.Drawing.Font Font { get; set; }
        public global::System.Drawing.Brush GetForeBrush(global::DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventArgsCache cache) { return default; }
    }
}
