using DevExpress.XtraGrid.Columns;
using GuiCommonResources = Brarovo.GuiCommon.Properties.Resources;

namespace Brarovo.UI.Validation.GridValidation
{
    /// <summary>
    /// A product cell that must hold a product; an empty cell is an error.
    /// </summary>
    public class ProductNotNullValidator : BaseGridValidator<Brarovo.Data.Product>
    {
        public override ValidationResult Validate(Brarovo.Data.Product value, int rowHandle, GridColumn column)
        {
            return value != null
                ? ValidationResult.SuccessfulValidation
                : new ValidationResult(ValidationResultType.Error, GuiCommonResources.ProductNotNullValidatorEmptyProductError);
        }
    }
}
