// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    /// <summary>A drop-down list of items with check boxes: items ticked there are checked, and on closing the value is the checked items' values (joined by the separator, or a list).</summary>
    public class CheckedComboBoxEdit : DevExpress.XtraEditors.PopupContainerEdit
    {
        public event global::DevExpress.XtraEditors.ListBoxDrawItemEventHandler DrawListBoxItem;
        private System.Windows.Forms.CheckedListBox list;
        private bool filling;
        private bool settingValue;

        /// <summary>Sets the value and checks the items it names.</summary>
        public void SetEditValue(object value)
        {
            EditValue = value;
            if (!Properties.SynchronizeEditValueWithCheckedItems) return;
            var values = new System.Collections.Generic.List<string>();
            if (value is string text) foreach (var part in text.Split(Separator)) values.Add(part.Trim());
            else if (value is System.Collections.IEnumerable items) foreach (var item in items) values.Add(System.Convert.ToString(item));
            settingValue = true;
            try
            {
                foreach (var item in Properties.Items)
                    item.CheckState = values.Contains(System.Convert.ToString(item.Value)) ? global::System.Windows.Forms.CheckState.Checked : global::System.Windows.Forms.CheckState.Unchecked;
            }
            finally { settingValue = false; }
        }

        /// <summary>An item checked or unchecked in code (not in the open drop-down, whose value is taken on closing) changes the value, and so the text.</summary>
        internal void OnItemCheckStateChanged()
        {
            if (!settingValue && !IsPopupOpen && Properties.SynchronizeEditValueWithCheckedItems) RefreshEditValue();
        }

        /// <summary>Takes the checked items' values as the value.</summary>
        public void RefreshEditValue() { EditValue = CheckedValue(); }

        /// <summary>Checks every item.</summary>
        public void CheckAll()
        {
            foreach (var item in Properties.Items) item.CheckState = global::System.Windows.Forms.CheckState.Checked;
        }

        public new global::DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit)base.Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();

        private char Separator => Properties.SeparatorChar == '\0' ? ',' : Properties.SeparatorChar;

        private System.Collections.Generic.List<global::DevExpress.XtraEditors.Controls.CheckedListBoxItem> CheckedItems() =>
            Properties.Items.FindAll(item => item.CheckState == global::System.Windows.Forms.CheckState.Checked);

        /// <summary>The checked items' values: a list, or their texts joined by the separator.</summary>
        private object CheckedValue()
        {
            var values = CheckedItems().ConvertAll(item => item.Value);
            if (Properties.EditValueType == global::DevExpress.XtraEditors.Repository.EditValueTypeCollection.List) return values;
            return string.Join(Separator + " ", values.ConvertAll(v => System.Convert.ToString(v)));
        }

        /// <summary>A read-only list is not dropped down (unless AllowDropDownWhenReadOnly is True).</summary>
        protected override bool CanShowPopup => !Properties.ReadOnly || Properties.AllowDropDownWhenReadOnly == global::DevExpress.Utils.DefaultBoolean.True;

        protected override System.Windows.Forms.Control GetPopupContent()
        {
            if (list == null)
            {
                list = new System.Windows.Forms.CheckedListBox { CheckOnClick = true, IntegralHeight = false };
                list.ItemCheck += (s, e) => { if (!filling) ((global::DevExpress.XtraEditors.Controls.CheckedListBoxItem)list.Items[e.Index]).CheckState = e.NewValue; };
            }
            filling = true;
            list.Items.Clear();
            foreach (var item in Properties.Items) list.Items.Add(item, item.CheckState);
            filling = false;
            return list;
        }

        protected override System.Drawing.Size GetPopupSize(System.Windows.Forms.Control content)
        {
            var rows = System.Math.Max(1, System.Math.Min(Properties.Items.Count, Properties.DropDownRows > 0 ? Properties.DropDownRows : 7));
            return new System.Drawing.Size(System.Math.Max(Width, 150), rows * list.ItemHeight + 8);
        }

        protected override void ReleasePopupContent(System.Windows.Forms.Control content) { }

        protected override object GetPopupValue(object value) => CheckedValue();

        /// <summary>Shows the checked items' texts, as CustomDisplayText gives them.</summary>
        protected override void ShowValue(object value)
        {
            var text = string.Join(Separator + " ", CheckedItems().ConvertAll(item => item.ToString()));
            if (Inner != null) Inner.Text = GetDisplayText(value, text);
        }
    }
}
