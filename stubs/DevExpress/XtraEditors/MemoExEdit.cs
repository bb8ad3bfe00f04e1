// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class MemoExEdit : DevExpress.XtraEditors.PopupBaseEdit
    {
        public event global::System.EventHandler EditValueChanged;
        public object Properties { get; set; }
        public string EditValue { get; set; }
    }
}
