// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class BaseEdit : global::DevExpress.XtraEditors.BaseControl
    {
        public event DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler CustomDisplayText;
        public object CalcBestSize() { return default; }
        public void SelectAll() { }
        public event System.EventHandler EditValueChanged;
        public object EditValue { get; set; }
        public event DevExpress.XtraEditors.Controls.ChangingEventHandler EditValueChanging;
        public bool IsModified { get; set; }
    }
}
