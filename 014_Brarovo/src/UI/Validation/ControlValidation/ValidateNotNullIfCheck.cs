using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Brarovo.UI.Validation.ControlValidation
{
    /// <summary>
    /// An editor that must hold a value while a check box is checked.
    /// </summary>
    public class ValidateNotNullIfCheck : ControlValidatorValueNotNull
    {
        private readonly CheckEdit check;

        public ValidateNotNullIfCheck(BaseEdit editor, DXErrorProvider errorProvider, CheckEdit check, string message)
            : base(editor, errorProvider, message)
        {
            this.check = check;
            check.CheckedChanged += (sender, e) => RaiseValidation();
        }

        protected override bool IsRequired()
        {
            return check.Checked;
        }
    }
}
