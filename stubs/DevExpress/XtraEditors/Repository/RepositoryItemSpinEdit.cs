// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemSpinEdit : DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public decimal MinValue { get; set; }
        public decimal Increment { get; set; }
        public event global::System.Windows.Forms.MouseEventHandler MouseUp;
        public decimal MaxValue { get; set; }
        public bool IsFloatValue { get; set; } = true;
        public void EndInit() { }
        public void BeginInit() { }
    }
}
