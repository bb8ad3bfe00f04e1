// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemDateEdit : DevExpress.XtraEditors.Repository.RepositoryItemPopupBase, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public bool ShowToday { get; set; }
        public string EditMask { get; set; }
        public global::DevExpress.XtraEditors.Repository.RepositoryItemDateEditCalendarTimeProperties CalendarTimeProperties { get; set; } = new global::DevExpress.XtraEditors.Repository.RepositoryItemDateEditCalendarTimeProperties();
        protected virtual void OnMinMaxChanged() { }
        public global::DevExpress.XtraEditors.Controls.EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public global::DevExpress.XtraEditors.Repository.RepositoryItemDateEditVistaTimeProperties VistaTimeProperties { get; set; } = new global::DevExpress.XtraEditors.Repository.RepositoryItemDateEditVistaTimeProperties();
        public global::System.DateTime MinValue { get; set; }
        public global::DevExpress.XtraEditors.Controls.ShowDropDown ShowDropDown { get; set; }
    }
}
