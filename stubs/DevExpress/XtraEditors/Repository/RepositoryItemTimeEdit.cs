// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTimeEdit : DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public object EditFormat { get; set; }
        public object DisplayFormat { get; set; }
        public event global::DevExpress.XtraEditors.Controls.ChangingEventHandler EditValueChanging;
        public event global::System.EventHandler EditValueChanged;
        public object Mask { get; set; }
        public object Buttons { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public string Name { get; set; }
        public string EditMask { get; set; }
        public bool AutoHeight { get; set; }
    }
}
