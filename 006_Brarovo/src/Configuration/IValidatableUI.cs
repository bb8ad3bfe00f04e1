/*
 * Lets a UI adjust itself before and after an error message for a ValidationResult is shown.
 */
using Brarovo.UI.Validation;

namespace Brarovo.Configuration {
    public interface IValidatableUI {

        void SetupUiBeforeErrorMessage(ValidationResult validationResult);

        void SetupUiAfterErrorMessage(ValidationResult validationResult);
    }
}
