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
        public global::DevExpress.Utils.FormatInfo DisplayFormat { get; set; } = new global::DevExpress.Utils.FormatInfo();
        public global::DevExpress.Utils.FormatInfo EditFormat { get; set; } = new global::DevExpress.Utils.FormatInfo();
        public string EditMask { get; set; }
        public global::DevExpress.XtraEditors.Mask.MaskProperties Mask { get; set; } = new global::DevExpress.XtraEditors.Mask.MaskProperties();
        public global::DevExpress.XtraEditors.Controls.EditorButtonCollection Buttons { get; set; } = new global::DevExpress.XtraEditors.Controls.EditorButtonCollection();
        public global::DevExpress.XtraEditors.Repository.RepositoryItemDateEditCalendarTimeProperties CalendarTimeProperties { get; set; } = new global::DevExpress.XtraEditors.Repository.RepositoryItemDateEditCalendarTimeProperties();
        public string Name { get; set; }
        protected virtual void OnMinMaxChanged() { }
        public virtual string EditorTypeName { get; set; }
        public global::DevExpress.XtraEditors.Controls.EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public global::DevExpress.Utils.AppearanceObject Appearance { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.XtraEditors.Repository.RepositoryItemDateEditVistaTimeProperties VistaTimeProperties { get; set; } = new global::DevExpress.XtraEditors.Repository.RepositoryItemDateEditVistaTimeProperties();
        public global::System.DateTime MinValue { get; set; }
        public global::DevExpress.XtraEditors.Controls.TextEditStyles TextEditStyle { get; set; }
        public global::DevExpress.XtraEditors.Controls.ShowDropDown ShowDropDown { get; set; }
    }
}
