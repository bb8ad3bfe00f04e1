// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class TrackBarControl : DevExpress.XtraEditors.BaseEdit
    {
        public event System.EventHandler EditValueChanged;
        public object Properties { get; set; }
        public int Value { get; set; }
    }
}
