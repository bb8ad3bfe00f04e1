// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class SpinEdit : DevExpress.XtraEditors.ButtonEdit
    {
        public void DoValidate() { }
        public event global::System.EventHandler ValueChanged;
        public new global::DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit)base.Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
        public decimal Value
        {
            get => EditValue == null || EditValue is string s && s.Length == 0 ? 0m : global::System.Convert.ToDecimal(EditValue);
            set => EditValue = value;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            ValueChanged?.Invoke(this, System.EventArgs.Empty);
        }
        /// <summary>The up-down control has its own spin buttons; the editor's buttons get no controls.</summary>
        protected override bool ShowsButton(DevExpress.XtraEditors.Controls.EditorButton button) => false;
        protected override System.Windows.Forms.Control CreateInner()
        {
            var box = new System.Windows.Forms.NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue, DecimalPlaces = 2 };
            box.ValueChanged += (s, e) => TakeValue(box.Value);
            // Mono docks the up-down's text box (Fill) before its spin buttons (Right), which then lie over the text:
            // the text box goes first in the order, so the buttons take their edge and the text the rest.
            foreach (System.Windows.Forms.Control part in box.Controls)
                if (part is System.Windows.Forms.TextBox) { box.Controls.SetChildIndex(part, 0); break; }
            return box;
        }

        protected override void ShowValue(object value)
        {
            var box = (System.Windows.Forms.NumericUpDown)Inner;
            box.DecimalPlaces = Properties.IsFloatValue ? 2 : 0;
            box.Value = value == null || value is string s && s.Length == 0 ? 0m : global::System.Convert.ToDecimal(value);
        }
    }
}
