using DevExpress.XtraEditors;

namespace Brarovo.UI.Validation.ControlValidation
{
    /// <summary>
    /// Checks the value of an editor and marks the editor when it is wrong.
    /// </summary>
    public interface IControlValidator
    {
        BaseEdit Control { get; }

        /// <summary>
        /// Checks the editor and marks or clears it.
        /// </summary>
        ValidationResult ValidateControl();

        /// <summary>
        /// Checks the editor now, for its mark only.
        /// </summary>
        void RaiseValidation();
    }
}
