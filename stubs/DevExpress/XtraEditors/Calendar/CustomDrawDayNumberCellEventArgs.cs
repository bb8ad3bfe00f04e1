// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Calendar
{
    public class CustomDrawDayNumberCellEventArgs : System.EventArgs
    {
        public bool Handled { get; set; }
        private global::DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventArgsStyle styleValue;
        public global::DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventArgsStyle Style { get => styleValue ?? (styleValue = new global::DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventArgsStyle()); set => styleValue = value; }
        public object Bounds { get; set; }
        private global::DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventArgsCache cacheValue;
        public global::DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventArgsCache Cache { get => cacheValue ?? (cacheValue = new global::DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventArgsCache()); set => cacheValue = value; }
        public bool Selected { get; set; }
        public global::System.DateTime Date { get; set; }
    }
}
