// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Calendar
{
    public class CustomDrawDayNumberCellEventArgs : System.EventArgs
    {
        public bool Handled { get; set; }
        public global::DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventArgsStyle Style { get; set; } = new global::DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventArgsStyle();
        public object Bounds { get; set; }
        public global::DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventArgsCache Cache { get; set; } = new global::DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventArgsCache();
        public bool Selected { get; set; }
        public global::System.DateTime Date { get; set; }
    }
}
