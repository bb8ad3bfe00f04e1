/*
 * Checks that the row's product and supplier product appear as a pair in the row's supplier price
 * items. The InvoiceRecord is read from the grid view by row handle. A missing view or row is an
 * error, and a row without a supplier or product passes. The check fails only when the record has
 * a supplier price, no item matches the pair, and the supplier's not-in-price-list setting is not
 * set.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.UI.Properties;
using Brarovo.UI.Validation;
using Brarovo.UI.Validation.GridValidation;
using Brarovo.Data;
using System.Linq;
using Brarovo.Common.Extensions;
namespace Brarovo.UI.src.Invoices.Validation.GridCellValidation
{
	/// <summary>
	/// Валидатор, проверяющий прайс наших ценников и прайс поставщика
	/// </summary>
	public class SupplierPriceSupplierProductValidator : BaseGridValidator<Product>
	{
        readonly GridView validatedView;
		public SupplierPriceSupplierProductValidator(GridView validatedView)
		{
		    this.validatedView = validatedView;
		}
        
		public override ValidationResult Validate(Product product, int rowHandler, GridColumn column)
		{
            if (validatedView == null)
            {
                return new ValidationResult(ValidationResultType.Error, string.Empty);
            }
		    var record = validatedView.GetRow(rowHandler) as InvoiceRecord;
		    if (record == null)
		    {
		        return new ValidationResult(ValidationResultType.Error, string.Empty);
            }
		    if (record.Supplier == null)
		    {
		        return ValidationResult.SuccessfulValidation;
            }
		    if (record.Product == null)
		    {
		        return ValidationResult.SuccessfulValidation;
            }
			// The same failure is a warning for users with the deviated-price permission and an
			// error for everyone else.
			var resultType = Permission.CAN_TRANSACT_INVOICE_WITH_DEVIATED_PRICE.IsAllowedForCurrentUser
				? ValidationResultType.Warning
				: ValidationResultType.Error;

		    // The static Equals treats two nulls as equal, so a null supplier product matches only
		    // items whose supplier product is also null.
		    if (record.SupplierPrice != null && !record.SupplierPriceItems.Where(
		        si => Equals(si.NativeProduct, record.Product) && Equals(si.SupplierProduct, record.SupplierProduct)).Any()
		        && !record.Supplier.AllowInvoiceIncomeNotInPriceList.GetValueOrFakeDefault())
		    {
		        return new ValidationResult(resultType, Resources.SupplierPriceNotFoundProductValidationFailText);
            }
		    return ValidationResult.SuccessfulValidation;
		}

		/// <summary>
		/// A constant true override of the base class property.
		/// </summary>
		public override bool AllowSuppressAllWarnings
		{
			get { return true; }
		}
	}
}
