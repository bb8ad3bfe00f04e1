// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemDateEdit : DevExpress.XtraEditors.Repository.RepositoryItemPopupBase, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public event global::DevExpress.XtraEditors.Controls.ChangingEventHandler EditValueChanging;
        public event global::System.EventHandler EditValueChanged;
        public bool ShowToday { get; set; }
        public object DisplayFormat { get; set; }
        public object EditFormat { get; set; }
        public string EditMask { get; set; }
        public object Mask { get; set; }
        public object Buttons { get; set; }
        public object CalendarTimeProperties { get; set; }
        public string Name { get; set; }
        protected virtual void OnMinMaxChanged() { }
        public virtual string EditorTypeName { get; set; }
    }
}
