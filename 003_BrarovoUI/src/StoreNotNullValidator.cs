using DevExpress.XtraGrid.Columns;
using Brarovo.Data;
using Brarovo.UI.Properties;
using Brarovo.UI.Validation;
using Brarovo.UI.Validation.GridValidation;

namespace Brarovo.UI
{
    /// <summary>
    /// A store cell of an invoice line that must hold a store; an empty cell is an error.
    /// </summary>
    public class StoreNotNullValidator : BaseGridValidator<Store>
    {
        public override ValidationResult Validate(Store value, int rowHandle, GridColumn column)
        {
            return value != null
                ? ValidationResult.SuccessfulValidation
                : new ValidationResult(ValidationResultType.Error, Resources.StoreNotNullValidatorEmptyStoreError);
        }
    }
}
