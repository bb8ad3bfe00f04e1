// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Controls
{
    public class CheckedListBoxItem : ListBoxItem
    {
        public CheckedListBoxItem(object item)
        {
            Value = item;
        }
        public bool Enabled { get; set; } = true;
        public CheckedListBoxItem(string @string)
        {
            Value = @string;
        }
        private global::System.Windows.Forms.CheckState checkState;
        /// <summary>The control showing the item, which shows the state set here.</summary>
        internal global::DevExpress.XtraEditors.CheckedListBoxControl Owner { get; set; }
        public global::System.Windows.Forms.CheckState CheckState
        {
            get => checkState;
            set
            {
                if (checkState == value) return;
                checkState = value;
                Owner?.ShowItemCheckState(this);
                CheckStateChanged?.Invoke();
            }
        }
        /// <summary>Tells the combo box whose items hold this item that its check changed.</summary>
        internal System.Action CheckStateChanged { get; set; }
        internal void SetCheckStateSilently(global::System.Windows.Forms.CheckState value) { checkState = value; }
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value, bool isChecked)
            : this(value, isChecked ? global::System.Windows.Forms.CheckState.Checked : global::System.Windows.Forms.CheckState.Unchecked)
        {
        }
        public CheckedListBoxItem(object cashItem, global::System.Windows.Forms.CheckState checkState)
        {
            Value = cashItem;
            CheckState = checkState;
        }
        public string Description { get; set; }
        public CheckedListBoxItem(object value, string description, global::System.Windows.Forms.CheckState checkState)
        {
            Value = value;
            Description = description;
            CheckState = checkState;
        }
        public override string ToString() { return Description ?? (Value == null ? string.Empty : Value.ToString()); }
    }
}
