// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class SpinEdit : DevExpress.XtraEditors.ButtonEdit
    {
        public void DoValidate() { }
        public event global::System.EventHandler ValueChanged;
        public new global::DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit)base.Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
        public decimal Value { get; set; }
    }
}
