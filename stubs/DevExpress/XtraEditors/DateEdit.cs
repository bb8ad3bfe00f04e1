// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class DateEdit : DevExpress.XtraEditors.PopupBaseEdit
    {
        public bool AssertDate() { return DateTime != global::System.DateTime.MinValue; }
        public event global::System.EventHandler Popup;
        public event global::DevExpress.XtraEditors.Controls.ClosedEventHandler Closed;
        public global::System.DateTime DateTime
        {
            get => EditValue is global::System.DateTime date ? date : global::System.DateTime.MinValue;
            set => EditValue = value;
        }
        public new global::DevExpress.XtraEditors.Repository.RepositoryItemDateEdit Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemDateEdit)base.Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
        protected override System.Windows.Forms.Control CreateInner()
        {
            var picker = new System.Windows.Forms.DateTimePicker { Format = System.Windows.Forms.DateTimePickerFormat.Short };
            picker.ValueChanged += (s, e) => TakeValue(picker.Value);
            picker.DropDown += (s, e) => Popup?.Invoke(this, global::System.EventArgs.Empty);
            picker.CloseUp += (s, e) => Closed?.Invoke(this, new global::DevExpress.XtraEditors.Controls.ClosedEventArgs());
            return picker;
        }

        protected override void ShowValue(object value)
        {
            if (value is global::System.DateTime date && date >= System.Windows.Forms.DateTimePicker.MinimumDateTime && date <= System.Windows.Forms.DateTimePicker.MaximumDateTime)
                ((System.Windows.Forms.DateTimePicker)Inner).Value = date;
        }
    }
}
