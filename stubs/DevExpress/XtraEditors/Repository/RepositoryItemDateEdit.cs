// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemDateEdit : DevExpress.XtraEditors.Repository.RepositoryItemPopupBase, System.ComponentModel.ISupportInitialize
    {
        /// <summary>The date shown as empty.</summary>
        public object NullDate { get; set; }
        /// <summary>The event's value as a date: a date text is parsed, other values converted; today when it is no date.</summary>
        protected System.DateTime ConvertToDateTime(global::DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value is System.DateTime date) return date;
            if (e.Value is string text && System.DateTime.TryParse(text, out var parsed)) return parsed;
            try { return System.Convert.ToDateTime(e.Value); }
            catch (System.Exception ex) when (ex is System.InvalidCastException || ex is System.FormatException) { return System.DateTime.Today; }
        }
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
        public global::DevExpress.Utils.DefaultBoolean CalendarTimeEditing { get; set; }
    }
}
