// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    /// <summary>A look-up editor: the text shows the chosen row; typing filters the drop-down list of rows, and a row picked there (Up/Down and Enter, or a click) becomes the value.</summary>
    public class LookUpEditBase : DevExpress.XtraEditors.PopupBaseEdit
    {
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase Item => (DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)((DevExpress.XtraEditors.BaseEdit)this).Properties;
        private DevExpress.XtraEditors.Popup.PopupLookUpEditForm list;
        /// <summary>The shown text is being set by the editor, not typed.</summary>
        private bool showing;
        /// <summary>The text was typed since the value was last shown.</summary>
        private bool typed;
        /// <summary>The null text stands in the place of no value: it is only drawn, the text is empty.</summary>
        private bool nullTextShown;

        /// <summary>The drop-down list of rows.</summary>
        internal DevExpress.XtraEditors.Popup.PopupLookUpEditForm List => list ?? (list = new DevExpress.XtraEditors.Popup.PopupLookUpEditForm(this));

        /// <summary>The typed or shown text, empty while the null text is shown (it is only drawn). Setting it shows it and picks the row shown with it (none for an empty or unknown text).</summary>
        public override string Text
        {
            get => nullTextShown ? string.Empty : Inner?.Text ?? string.Empty;
            set
            {
                var text = value ?? string.Empty;
                if (text.Length == 0 || text == Item.NullText) EditValue = null;
                else if (Item.GetDisplayText(EditValue) != text)
                {
                    var index = FindRow(text);
                    EditValue = index < 0 ? null : Item.GetRowValue(index, Item.GetRows()[index]);
                }
                ShowText(text, EditValue == null && text == Item.NullText);
            }
        }

        private void ShowText(string text, bool nullText)
        {
            showing = true;
            try { if (Inner.Text != text) Inner.Text = text; }
            finally { showing = false; }
            typed = false;
            nullTextShown = nullText;
            // A value shown while the user is in the editor is selected, so what is typed next replaces it.
            if (Inner.Focused) SelectAll();
        }

        /// <summary>The first row shown with the text (case ignored); -1 when none is.</summary>
        private int FindRow(string text)
        {
            var rows = Item.GetRows();
            for (var i = 0; i < rows.Count; i++)
                if (string.Equals(Item.GetRowText(i, rows[i]), text, System.StringComparison.CurrentCultureIgnoreCase)) return i;
            return -1;
        }

        protected override void ShowValue(object value)
        {
            // The null text is only drawn while the editor is empty and not focused.
            var none = value == null || value is System.DBNull;
            var nullText = none && !Inner.Focused;
            ShowText(nullText ? Item.NullText ?? string.Empty : none ? string.Empty : Item.GetDisplayText(value), nullText);
            // A value given while the list is open is the row the list shows selected.
            if (IsPopupOpen) { List.ShowRows(); List.SelectedIndex = VisibleRows().IndexOf(Item.IndexOfValue(value)); }
        }

        protected override System.Windows.Forms.Control CreateInner()
        {
            var box = new System.Windows.Forms.TextBox { BorderStyle = System.Windows.Forms.BorderStyle.None, MinimumSize = MinimumTextSize };
            box.TextChanged += (s, e) => { if (!showing) OnEditTextChanged(); };
            return box;
        }

        /// <summary>The data source's rows the list shows, by their place in the data source.</summary>
        internal System.Collections.Generic.List<int> VisibleRows()
        {
            if (Item is DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUp) return lookUp.DataAdapter.VisibleRows;
            var all = new System.Collections.Generic.List<int>();
            for (var i = 0; i < Item.GetRows().Count; i++) all.Add(i);
            return all;
        }

        /// <summary>The place of the row among the data source's rows that typing the text picks; -1 for none.</summary>
        protected virtual int FindTypedRow(string text) => -1;

        /// <summary>Typed text filters the list and picks the row it names.</summary>
        private void OnEditTextChanged()
        {
            typed = true;
            nullTextShown = false;
            if (Item is DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUp)
            {
                lookUp.DataAdapter.FilterPrefix = Text ?? string.Empty;
                lookUp.DataAdapter.RefreshData();
            }
            var row = Text.Length == 0 ? -1 : FindTypedRow(Text);
            if (IsPopupOpen && row >= 0) List.SelectedIndex = VisibleRows().IndexOf(row);
            OnTextChanged(System.EventArgs.Empty);
        }

        /// <summary>Shows the rows again in the open list.</summary>
        internal void ShowPopupRows()
        {
            if (IsPopupOpen) List.ShowRows();
        }

        protected override System.Windows.Forms.Control GetPopupContent()
        {
            if (Item is DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUp)
            {
                lookUp.DataAdapter.FilterPrefix = string.Empty;
                lookUp.DataAdapter.Filter();
            }
            List.ShowRows();
            List.SelectedIndex = EditValue == null ? -1 : VisibleRows().IndexOf(Item.IndexOfValue(EditValue));
            return List.View;
        }

        protected override System.Drawing.Size GetPopupSize(System.Windows.Forms.Control content)
        {
            var lookUp = Item as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit;
            var rows = lookUp != null && lookUp.DropDownRows > 0 ? lookUp.DropDownRows : 7;
            var header = lookUp != null && lookUp.ShowHeader ? 22 : 0;
            return new System.Drawing.Size(System.Math.Max(Width, lookUp?.PopupWidth ?? 0), header + rows * (Font.Height + 5) + 6);
        }

        /// <summary>The value of the row selected in the list; the editor's value when none is.</summary>
        protected override object GetPopupValue(object value) => List.SelectedIndex >= 0 ? List.CurrentValue : value;

        /// <summary>Keys typed (or Backspace) go into the text, the list opening to show what they find.</summary>
        protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || Properties.ReadOnly || Properties.TextEditStyle != DevExpress.XtraEditors.Controls.TextEditStyles.Standard) return;
            if (char.IsControl(e.KeyChar) && e.KeyChar != '\b') return;
            e.Handled = true;
            if (!char.IsControl(e.KeyChar) && !IsPopupOpen) ShowPopup();
            var box = (System.Windows.Forms.TextBox)Inner;
            var start = box.SelectionStart;
            var text = box.Text;
            if (box.SelectionLength > 0) text = text.Remove(start, box.SelectionLength);
            else if (e.KeyChar == '\b' && start > 0) text = text.Remove(--start, 1);
            if (e.KeyChar != '\b') text = text.Insert(start++, e.KeyChar.ToString());
            box.Text = text;
            Select(start, 0);
        }

        /// <summary>Up and Down (Page Up and Page Down) move through the open list; with the list closed they step the value. Ctrl+A selects the text.</summary>
        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && e.Control && e.KeyCode == System.Windows.Forms.Keys.A) { e.Handled = true; SelectAll(); }
            if (e.Handled || e.Alt) return;
            var step = e.KeyCode == System.Windows.Forms.Keys.Down ? 1 : e.KeyCode == System.Windows.Forms.Keys.Up ? -1
                : e.KeyCode == System.Windows.Forms.Keys.PageDown ? 10 : e.KeyCode == System.Windows.Forms.Keys.PageUp ? -10 : 0;
            if (step == 0) return;
            e.Handled = true;
            if (IsPopupOpen) List.SelectedIndex = System.Math.Max(0, List.SelectedIndex + step);
            else StepValue(step);
        }

        /// <summary>Moves the value to the row so many places on in the list.</summary>
        protected virtual void StepValue(int delta)
        {
            var rows = VisibleRows();
            if (rows.Count == 0) return;
            var at = System.Math.Max(0, System.Math.Min(rows.Count - 1, rows.IndexOf(Item.IndexOfValue(EditValue)) + delta));
            EditValue = Item.GetRowValue(rows[at], Item.GetRows()[rows[at]]);
        }

        protected override void OnGotFocus(System.EventArgs e)
        {
            base.OnGotFocus(e);
            // The null text gives way to an empty text while the user is in the editor.
            if (nullTextShown) ShowText(string.Empty, false);
        }

        /// <summary>Typed text left behind picks the row shown with it, or gives way to the value's text.</summary>
        protected override void OnLostFocus(System.EventArgs e)
        {
            base.OnLostFocus(e);
            if (IsPopupOpen || ContainsFocus) return;
            // An editor left empty shows its null text again.
            if (!typed) { if (Text.Length == 0) UpdateDisplayText(); return; }
            var text = Text;
            if (text.Length == 0) EditValue = null;
            else
            {
                var index = FindRow(text);
                if (index >= 0) EditValue = Item.GetRowValue(index, Item.GetRows()[index]);
            }
            UpdateDisplayText();
        }
    }
}
