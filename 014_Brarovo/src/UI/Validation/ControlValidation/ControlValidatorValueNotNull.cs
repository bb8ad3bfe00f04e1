using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Brarovo.UI.Validation.ControlValidation
{
    /// <summary>
    /// An editor that must hold a value; an empty one is an error, marked on the editor as soon
    /// as its value changes.
    /// </summary>
    public class ControlValidatorValueNotNull : IControlValidator
    {
        private readonly BaseEdit editor;
        private readonly DXErrorProvider errorProvider;
        private readonly string message;

        public ControlValidatorValueNotNull(BaseEdit editor, DXErrorProvider errorProvider, string message)
        {
            this.editor = editor;
            this.errorProvider = errorProvider;
            this.message = message;
            editor.EditValueChanged += (sender, e) => RaiseValidation();
        }

        public BaseEdit Control
        {
            get { return editor; }
        }

        public ValidationResult ValidateControl()
        {
            var valid = !IsRequired() || editor.EditValue != null;
            errorProvider.SetError(editor, valid ? string.Empty : message);
            return valid ? ValidationResult.SuccessfulValidation : new ValidationResult(ValidationResultType.Error, message);
        }

        public void RaiseValidation()
        {
            ValidateControl();
        }

        /// <summary>
        /// True when the editor must hold a value now.
        /// </summary>
        protected virtual bool IsRequired()
        {
            return true;
        }
    }
}
