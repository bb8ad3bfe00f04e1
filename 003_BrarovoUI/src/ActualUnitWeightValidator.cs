using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using Brarovo.Data;
using Brarovo.UI.Properties;
using Brarovo.UI.Validation;
using Brarovo.UI.Validation.GridValidation;

namespace Brarovo.UI
{
    /// <summary>
    /// The weight of a container counted on receipt must lie within the container's own bounds
    /// (its minimum and maximum weight); outside them is a warning showing the bounds.
    /// </summary>
    public class ActualUnitWeightValidator : BaseRowValidator<InvoiceRecord>
    {
        public ActualUnitWeightValidator(List<GridColumn> validatedColumns) : base(validatedColumns)
        {
        }

        public override ValidationResult Validate(InvoiceRecord value)
        {
            var container = value != null ? value.Container : null;
            if (container == null || container.IsEmptyContainer || value.ActualUnitWeight == 0
                || container.MinContainerWeight <= 0 && container.MaxContainerWeight <= 0)
                return ValidationResult.SuccessfulValidation;
            var max = container.MaxContainerWeight > 0 ? container.MaxContainerWeight : decimal.MaxValue;
            return value.ActualUnitWeight >= container.MinContainerWeight && value.ActualUnitWeight <= max
                ? ValidationResult.SuccessfulValidation
                : new ValidationResult(ValidationResultType.Warning,
                    string.Format(Resources.ActualUnitWeightValidatorBordersOfConversionFactor, container.MinContainerWeight, container.MaxContainerWeight));
        }
    }
}
