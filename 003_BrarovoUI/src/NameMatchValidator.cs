using System;
using DevExpress.XtraGrid.Columns;
using Brarovo.Data;
using Brarovo.UI.Properties;
using Brarovo.UI.Validation;
using Brarovo.UI.Validation.GridValidation;

namespace Brarovo.UI
{
    /// <summary>
    /// A supplier product cell of an invoice line whose name should match the line's own product;
    /// a different name is a warning the user may pass over.
    /// </summary>
    public class NameMatchValidator : BaseGridValidator<Product>
    {
        public override ValidationResult Validate(Product value, int rowHandle, GridColumn column)
        {
            var record = column != null && column.View != null ? column.View.GetRow(rowHandle) as InvoiceRecord : null;
            if (value == null || record == null || record.Product == null)
                return ValidationResult.SuccessfulValidation;
            return string.Equals((value.NameLocal ?? string.Empty).Trim(), (record.Product.NameLocal ?? string.Empty).Trim(), StringComparison.CurrentCultureIgnoreCase)
                ? ValidationResult.SuccessfulValidation
                : new ValidationResult(ValidationResultType.Warning, Resources.NameMatchValidatorNamesDiffer);
        }

        public override bool AllowSuppressAllWarnings
        {
            get { return true; }
        }
    }
}
