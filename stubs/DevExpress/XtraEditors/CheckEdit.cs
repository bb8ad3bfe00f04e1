// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class CheckEdit : DevExpress.XtraEditors.BaseEdit
    {
        public event global::System.EventHandler CheckStateChanged;
        public object ErrorText { get; set; }
        public void Toggle() { }
        public bool AutoSizeInLayoutControl { get; set; }
        public event global::System.EventHandler CheckedChanged;
        public new global::DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)base.Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        public global::System.Windows.Forms.CheckState CheckState
        {
            get => EditValue is bool b ? (b ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked) : System.Windows.Forms.CheckState.Indeterminate;
            set => EditValue = value == System.Windows.Forms.CheckState.Indeterminate ? null : (object)(value == System.Windows.Forms.CheckState.Checked);
        }

        /// <summary>The caption beside the box (Properties.Caption), not the value.</summary>
        public override string Text { get => Properties.Caption ?? string.Empty; set => Properties.Caption = value; }

        public bool Checked
        {
            get => EditValue is bool b && b;
            set => EditValue = value;
        }

        public CheckEdit()
        {
            EditValue = false;
            IsModified = false;
        }

        /// <summary>
        /// Takes the check state a user gave a cell as the editor's value: ValueChecked or ValueUnchecked when
        /// both are set, else true or false; a QueryValueByCheckState handler may give its own value.
        /// </summary>
        internal void TakeCheckState(System.Windows.Forms.CheckState state)
        {
            var check = Properties;
            var e = new global::DevExpress.XtraEditors.Controls.QueryValueByCheckStateEventArgs { CheckState = state,
                Value = check.ValueChecked != null && check.ValueUnchecked != null ? (state == System.Windows.Forms.CheckState.Checked ? check.ValueChecked : check.ValueUnchecked) : (object)(state == System.Windows.Forms.CheckState.Checked) };
            check.RaiseQueryValueByCheckState(this, e);
            EditValue = e.Value;
        }

        protected override System.Windows.Forms.Control CreateInner()
        {
            var box = new System.Windows.Forms.CheckBox();
            box.CheckedChanged += (s, e) => TakeValue(box.Checked);
            return box;
        }

        protected override void ShowValue(object value)
        {
            var box = (System.Windows.Forms.CheckBox)Inner;
            box.CheckState = CheckState;
            box.Text = Properties.Caption;
            // A read-only check box is not ticked by a click or the space bar.
            box.AutoCheck = !Properties.ReadOnly;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            // A box of a radio group (RadioGroupIndex), once checked, unchecks the others of its group in its container.
            if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (var other in System.Linq.Enumerable.OfType<CheckEdit>(Parent.Controls))
                    if (other != this && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex) other.Checked = false;
            CheckedChanged?.Invoke(this, System.EventArgs.Empty);
            CheckStateChanged?.Invoke(this, System.EventArgs.Empty);
        }
        public bool ReadOnly { get => Properties.ReadOnly; set => Properties.ReadOnly = value; }
    }
}
