// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class VScrollBar
    {
        public object Maximum { get; set; }
        public object LargeChange { get; set; }
        public object Value { get; set; }
        public event System.EventHandler ValueChanged;
    }
}
