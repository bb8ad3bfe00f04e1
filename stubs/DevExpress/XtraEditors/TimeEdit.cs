// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    /// <summary>A time picker: the time is typed in its parts or spun with its up-down buttons (the editor's spin button), shown in the mask's format (the long time by default); no value shows an empty field. A changed time keeps the value's date.</summary>
    public class TimeEdit : DevExpress.XtraEditors.ButtonEdit
    {
        public event global::DevExpress.XtraEditors.Controls.SpinEventHandler Spin;
        public string ErrorText { get; set; }
        public new global::DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit)base.Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
        public global::System.DateTime Time
        {
            get => EditValue is global::System.DateTime time ? time : global::System.DateTime.MinValue;
            set => EditValue = value;
        }

        private System.Windows.Forms.DateTimePicker Picker => (System.Windows.Forms.DateTimePicker)Inner;
        private bool showing;

        protected override System.Windows.Forms.Control CreateInner()
        {
            var picker = new DevExpress.XtraEditors.DateEdit.DatePicker { Format = System.Windows.Forms.DateTimePickerFormat.Custom, ShowUpDown = true };
            picker.ValueChanged += (s, e) => { if (!showing) TakeValue((EditValue is global::System.DateTime time ? time.Date : picker.Value.Date) + picker.Value.TimeOfDay); };
            return picker;
        }

        /// <summary>A key sent to the editor is typed into its time.</summary>
        public override void SendKey(object message, System.Windows.Forms.KeyPressEventArgs e) => ((DevExpress.XtraEditors.DateEdit.DatePicker)Picker).Type(e);

        protected override void ShowValue(object value)
        {
            showing = true;
            try
            {
                Picker.Value = global::System.DateTime.Today + (value is global::System.DateTime time ? time.TimeOfDay : global::System.TimeSpan.Zero);
                var mask = Properties.Mask.EditMask;
                var format = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat;
                Picker.CustomFormat = !(value is global::System.DateTime) ? " " : string.IsNullOrEmpty(mask) || mask == "T" ? format.LongTimePattern : mask == "t" ? format.ShortTimePattern : mask;
            }
            finally { showing = false; }
        }

        /// <summary>The picker's up-down buttons spin the time: the editor's buttons get no controls.</summary>
        protected override bool ShowsButton(DevExpress.XtraEditors.Controls.EditorButton button) => false;
    }
}
