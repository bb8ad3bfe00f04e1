// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class SpinEdit : DevExpress.XtraEditors.ButtonEdit
    {
        public void DoValidate() { }
        public event global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler ButtonPressed;
        public event global::System.EventHandler PropertiesChanged;
        public event System.EventHandler Modified;
        public event global::System.EventHandler ValueChanged;
        public bool EnterMoveNextControl { get; set; }
        public global::DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit Properties { get; set; } = new global::DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
        public decimal Value { get; set; }
    }
}
