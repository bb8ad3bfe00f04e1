// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    /// <summary>A combo box listing the Properties' items: the item picked from its drop-down list is the value; typed text (in the Standard text style) is the value unless it names an item.</summary>
    public class ComboBoxEdit : DevExpress.XtraEditors.PopupBaseEdit
    {
        public event global::DevExpress.XtraEditors.ListBoxDrawItemEventHandler DrawItem;
        private global::DevExpress.LookAndFeel.UserLookAndFeel lookAndFeelValue;
        public global::DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get => lookAndFeelValue ?? (lookAndFeelValue = new global::DevExpress.LookAndFeel.UserLookAndFeel()); set => lookAndFeelValue = value; }
        public event global::System.EventHandler SelectedValueChanged;
        public event global::System.EventHandler SelectedIndexChanged;
        public int SelectedIndex
        {
            get => IndexOfValue(EditValue);
            set => EditValue = value >= 0 && value < ItemList.Count ? ItemValue(ItemList[value]) : null;
        }

        public virtual object SelectedItem { get => EditValue; set => EditValue = value; }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            SelectedIndexChanged?.Invoke(this, System.EventArgs.Empty);
            SelectedValueChanged?.Invoke(this, System.EventArgs.Empty);
        }
        public new global::DevExpress.XtraEditors.Repository.RepositoryItemComboBox Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemComboBox)base.Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemComboBox();

        /// <summary>The items listed.</summary>
        protected virtual System.Collections.IList ItemList => Properties.Items;
        /// <summary>The value an item stands for.</summary>
        protected virtual object ItemValue(object item) => item;
        /// <summary>The text an item is listed with.</summary>
        protected virtual string ItemText(object item) => Properties.GetItemText(this, item, System.Convert.ToString(item));
        /// <summary>Whether text can be typed that is no item.</summary>
        protected virtual bool TextTyped => Properties.TextEditStyle == DevExpress.XtraEditors.Controls.TextEditStyles.Standard;

        private int IndexOfValue(object value)
        {
            for (var i = 0; i < ItemList.Count; i++)
                if (Equals(ItemValue(ItemList[i]), value)) return i;
            return -1;
        }

        private System.Windows.Forms.ComboBox Box => (System.Windows.Forms.ComboBox)Inner;
        private bool showing;

        protected override System.Windows.Forms.Control CreateInner()
        {
            // Narrower than its arrow and a few pixels of text, Mono's combo box loops scrolling its text box to the caret.
            var box = new System.Windows.Forms.ComboBox { MinimumSize = new System.Drawing.Size(40, 0) };
            box.SelectedIndexChanged += (s, e) => { if (!showing && box.SelectedIndex >= 0 && box.SelectedIndex < ItemList.Count) TakeValue(ItemValue(ItemList[box.SelectedIndex])); };
            box.TextChanged += (s, e) =>
            {
                if (showing || box.DropDownStyle == System.Windows.Forms.ComboBoxStyle.DropDownList || box.SelectedIndex >= 0 && box.Text == (string)box.Items[box.SelectedIndex]) return;
                var index = box.Items.IndexOf(box.Text);
                TakeValue(index >= 0 ? ItemValue(ItemList[index]) : box.Text);
            };
            box.DropDown += (s, e) => { ShowItems(); OnOwnPopupOpened(); };
            // Mono's combo box opens no list while it has no items: the items added since the value was shown are listed when it gets the focus.
            box.Enter += (s, e) => ShowValue(EditValue);
            box.DropDownClosed += (s, e) => { if (IsPopupOpen) ClosePopup(); };
            return box;
        }

        // Mono's combo box keeps the height its font gives it, so the editor is at least that high.
        protected override void SetBoundsCore(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
            => base.SetBoundsCore(x, y, width, Inner is System.Windows.Forms.ComboBox box ? System.Math.Max(height, box.PreferredHeight) : height, specified);

        /// <summary>The value is no item of a list whose text editor is hidden: it is listed after the items, so that it shows.</summary>
        private bool ListsValue => Properties.TextEditStyle == DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor && EditValue != null && !(EditValue is System.DBNull) && IndexOfValue(EditValue) < 0;

        /// <summary>The combo box lists the items as they are now.</summary>
        private void ShowItems()
        {
            var texts = new System.Collections.Generic.List<object>();
            foreach (var item in ItemList) texts.Add(ItemText(item) ?? string.Empty);
            if (ListsValue) texts.Add(System.Convert.ToString(EditValue));
            var same = texts.Count == Box.Items.Count;
            for (var i = 0; same && i < texts.Count; i++) same = Equals(texts[i], Box.Items[i]);
            if (same) return;
            showing = true;
            try
            {
                Box.BeginUpdate();
                Box.Items.Clear();
                Box.Items.AddRange(texts.ToArray());
                Box.EndUpdate();
            }
            finally { showing = false; }
        }

        protected override void ShowValue(object value)
        {
            ShowItems();
            showing = true;
            try
            {
                var index = IndexOfValue(value);
                Box.SelectedIndex = ListsValue ? ItemList.Count : index;
                if (index < 0 && Box.DropDownStyle != System.Windows.Forms.ComboBoxStyle.DropDownList) Box.Text = value == null ? string.Empty : System.Convert.ToString(value);
            }
            finally { showing = false; }
        }

        protected internal override void OnPropertiesChanged()
        {
            Box.DropDownStyle = TextTyped ? System.Windows.Forms.ComboBoxStyle.DropDown : System.Windows.Forms.ComboBoxStyle.DropDownList;
            Box.MaxDropDownItems = System.Math.Max(1, System.Math.Min(100, Properties.DropDownRows > 0 ? Properties.DropDownRows : 8));
            base.OnPropertiesChanged();
        }

        /// <summary>The combo box's own arrow opens the list; the Combo button gets no control of its own.</summary>
        protected override bool ShowsButton(DevExpress.XtraEditors.Controls.EditorButton button) => button.Kind != DevExpress.XtraEditors.Controls.ButtonPredefines.Combo;

        protected override bool HasOwnPopup => true;
        protected override void ShowOwnPopup(bool show)
        {
            if (show) ShowItems();
            if (Box.DroppedDown != show) Box.DroppedDown = show;
        }

        /// <summary>The combo box lets its text go first: Mono's combo box, disposed before it was shown, scrolls its text box to the caret and waits for a window that never draws.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && Inner != null && !Inner.IsDisposed)
            {
                showing = true;
                Box.Text = string.Empty;
            }
            base.Dispose(disposing);
        }

        /// <summary>The value of the item selected in the list.</summary>
        protected override object GetPopupValue(object value) => Box.SelectedIndex >= 0 && Box.SelectedIndex < ItemList.Count ? ItemValue(ItemList[Box.SelectedIndex]) : value;
    }
}
