// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemDateEdit : DevExpress.XtraEditors.Repository.RepositoryItemPopupBase, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public bool ShowToday { get; set; }
        private global::DevExpress.XtraEditors.Repository.RepositoryItemDateEditCalendarTimeProperties calendarTimePropertiesValue;
        public global::DevExpress.XtraEditors.Repository.RepositoryItemDateEditCalendarTimeProperties CalendarTimeProperties { get => calendarTimePropertiesValue ?? (calendarTimePropertiesValue = new global::DevExpress.XtraEditors.Repository.RepositoryItemDateEditCalendarTimeProperties()); set => calendarTimePropertiesValue = value; }
        protected virtual void OnMinMaxChanged() { }
        private global::DevExpress.XtraEditors.Repository.RepositoryItemDateEditVistaTimeProperties vistaTimePropertiesValue;
        public global::DevExpress.XtraEditors.Repository.RepositoryItemDateEditVistaTimeProperties VistaTimeProperties { get => vistaTimePropertiesValue ?? (vistaTimePropertiesValue = new global::DevExpress.XtraEditors.Repository.RepositoryItemDateEditVistaTimeProperties()); set => vistaTimePropertiesValue = value; }
        public global::System.DateTime MinValue { get; set; }
        private global::System.DateTime maxValue;
        public global::System.DateTime MaxValue { get => maxValue; set { maxValue = value; OnMinMaxChanged(); } }
        public new global::DevExpress.XtraEditors.DateEdit OwnerEdit => (global::DevExpress.XtraEditors.DateEdit)base.OwnerEdit;
        public global::System.DayOfWeek FirstDayOfWeek { get; set; }
        public bool ShowClear { get; set; }
        public event global::DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventHandler DrawItem;
    }
}
