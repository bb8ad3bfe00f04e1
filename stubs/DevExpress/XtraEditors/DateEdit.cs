// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    /// <summary>A date picker: its calendar drops down from its arrow; the mask's format shows the date (with the time for "g"); no value shows an empty field, and Delete empties it unless AllowNullInput is False.</summary>
    public class DateEdit : DevExpress.XtraEditors.PopupBaseEdit
    {
        public bool AssertDate() { return DateTime != global::System.DateTime.MinValue; }
        public global::System.DateTime DateTime
        {
            get => EditValue is global::System.DateTime date ? date : global::System.DateTime.MinValue;
            set => EditValue = value;
        }
        public new global::DevExpress.XtraEditors.Repository.RepositoryItemDateEdit Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemDateEdit)base.Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();

        private System.Windows.Forms.DateTimePicker Picker => (System.Windows.Forms.DateTimePicker)Inner;
        private bool showing;

        protected override System.Windows.Forms.Control CreateInner()
        {
            var picker = new DatePicker { Format = System.Windows.Forms.DateTimePickerFormat.Short };
            picker.ValueChanged += (s, e) => { if (!showing) TakeValue(picker.Value); };
            picker.DropDown += (s, e) => { WatchCalendar(picker); OnOwnPopupOpened(); };
            picker.CloseUp += (s, e) => CalendarClosed();
            return picker;
        }

        /// <summary>The picker of the date (or of a time editor's time): a separator typed moves on to the next part, as a date or time mask takes a typed value.</summary>
        internal sealed class DatePicker : System.Windows.Forms.DateTimePicker
        {
            protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
            {
                if (char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar)) { SelectFirstPartIfNone(); base.OnKeyPress(e); return; }
                e.Handled = true;
                OnKeyDown(new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Right));
            }

            /// <summary>A key typed into the date as the user types it.</summary>
            internal void Type(System.Windows.Forms.KeyPressEventArgs e) => OnKeyPress(e);

            /// <summary>Focused with no part of the date selected (Mono's picker then takes no digits), the picker selects its first part: a date typed fills it from there.</summary>
            protected override void OnGotFocus(System.EventArgs e)
            {
                base.OnGotFocus(e);
                SelectFirstPartIfNone();
            }

            /// <summary>With no part selected (a click beside the parts leaves none) the first part is selected, so a key typed goes into it.</summary>
            private void SelectFirstPartIfNone()
            {
                var selected = typeof(System.Windows.Forms.DateTimePicker).GetMethod("GetSelectedPartIndex", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                if (selected != null && (int)selected.Invoke(this, null) < 0) base.OnKeyDown(new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Right));
            }

            /// <summary>Ctrl+A selects the whole date, as in a text editor: a date typed next fills it from its first part (Mono's picker wraps from its first part to its last).</summary>
            protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
            {
                if (e.KeyData != (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)) { base.OnKeyDown(e); return; }
                e.Handled = true;
                var selected = typeof(System.Windows.Forms.DateTimePicker).GetMethod("GetSelectedPartIndex", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                if (selected == null) return;
                for (int part = (int)selected.Invoke(this, null), previous = int.MaxValue; part < previous; previous = part, part = (int)selected.Invoke(this, null))
                    base.OnKeyDown(new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Left));
                base.OnKeyDown(new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Right));
            }
        }

        /// <summary>A key sent to the editor is typed into its date.</summary>
        public override void SendKey(object message, System.Windows.Forms.KeyPressEventArgs e) => ((DatePicker)Picker).Type(e);

        private System.Windows.Forms.MonthCalendar calendar;

        /// <summary>Mono's picker raises no CloseUp and nothing for a click on the date it already shows: its drop-down calendar tells both.</summary>
        private void WatchCalendar(System.Windows.Forms.DateTimePicker picker)
        {
            var dropped = typeof(System.Windows.Forms.DateTimePicker).GetField("month_calendar", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(picker) as System.Windows.Forms.MonthCalendar;
            if (dropped == null || dropped == calendar) return;
            calendar = dropped;
            calendar.DateSelected += (s, e) => { if (EditValue == null || EditValue is global::System.DBNull) TakeValue(e.Start.Date + picker.Value.TimeOfDay); };
            calendar.VisibleChanged += (s, e) => { if (!calendar.Visible) CalendarClosed(); };
        }

        /// <summary>The calendar closed; where no calendar tells the date picked, the date shown in the calendar of an empty field is its value.</summary>
        private void CalendarClosed()
        {
            if (!IsPopupOpen) return;
            if (calendar == null && (EditValue == null || EditValue is global::System.DBNull)) TakeValue(Picker.Value);
            ClosePopup();
        }

        protected override void ShowValue(object value)
        {
            var date = value is global::System.DateTime d && d >= System.Windows.Forms.DateTimePicker.MinimumDateTime && d <= System.Windows.Forms.DateTimePicker.MaximumDateTime ? d : (global::System.DateTime?)null;
            showing = true;
            try
            {
                Picker.Value = date ?? global::System.DateTime.Today;
                var mask = string.IsNullOrEmpty(Properties.Mask.EditMask) ? Properties.EditMask : Properties.Mask.EditMask;
                var format = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat;
                Picker.Format = date == null || mask == "g" || mask == "G" || mask == "t" || !string.IsNullOrEmpty(mask) && mask.Length > 1 ? System.Windows.Forms.DateTimePickerFormat.Custom
                    : mask == "D" ? System.Windows.Forms.DateTimePickerFormat.Long : mask == "T" ? System.Windows.Forms.DateTimePickerFormat.Time : System.Windows.Forms.DateTimePickerFormat.Short;
                Picker.CustomFormat = date == null ? " " : mask == "g" ? format.ShortDatePattern + " " + format.ShortTimePattern
                    : mask == "G" ? format.ShortDatePattern + " " + format.LongTimePattern : mask == "t" ? format.ShortTimePattern : mask;
            }
            finally { showing = false; }
        }

        /// <summary>The picker's own arrow opens the calendar; the Combo button gets no control of its own.</summary>
        protected override bool ShowsButton(DevExpress.XtraEditors.Controls.EditorButton button) => button.Kind != DevExpress.XtraEditors.Controls.ButtonPredefines.Combo;
        protected override bool HasOwnPopup => true;

        /// <summary>Delete (or Backspace) empties the field unless AllowNullInput is False.</summary>
        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || e.KeyCode != System.Windows.Forms.Keys.Delete && e.KeyCode != System.Windows.Forms.Keys.Back) return;
            if (Properties.AllowNullInput == global::DevExpress.Utils.DefaultBoolean.False || Properties.ReadOnly) return;
            e.Handled = true;
            EditValue = null;
        }
    }
}
