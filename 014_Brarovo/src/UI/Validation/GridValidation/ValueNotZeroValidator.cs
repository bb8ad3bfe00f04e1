using System;
using DevExpress.XtraGrid.Columns;
using GuiCommonResources = Brarovo.GuiCommon.Properties.Resources;

namespace Brarovo.UI.Validation.GridValidation
{
    /// <summary>
    /// A number cell that must not be zero (an empty cell counts as zero); a zero is a warning
    /// that the user may pass over.
    /// </summary>
    public class ValueNotZeroValidator : IGridCellValidator
    {
        public ValidationResult Validate(object value, int rowHandle, GridColumn column)
        {
            var number = value == null || value is DBNull ? 0m : Convert.ToDecimal(value);
            return number != 0m
                ? ValidationResult.SuccessfulValidation
                : new ValidationResult(ValidationResultType.Warning, GuiCommonResources.ValueNotZeroValidatorZeroValueWarning);
        }

        public bool AllowSuppressAllWarnings
        {
            get { return true; }
        }
    }
}
