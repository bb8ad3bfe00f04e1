/*
 * Checks the container chosen in an invoice grid row against the containers listed in that row's
 * price items. The row's InvoiceRecord is read from the grid view by row handle. Rows without a
 * supplier or product pass, and so do rows matched to a supplier price line that has no supplier
 * product. Otherwise the supplier price items are used if one matches the row's supplier product,
 * and the independent price items if one matches its product. The deviation action and the user's
 * permission then decide whether a container mismatch is a warning or an error.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.UI.Properties;
using Brarovo.UI.Validation;
using Brarovo.UI.Validation.GridValidation;
using Brarovo.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common;
using Brarovo.Framework.Data;

namespace Brarovo.UI.src.Invoices.Validation.GridCellValidation
{
	/// <summary>
	/// Валидатор, проверяющий прайс наших ценников и прайс поставщика
	/// </summary>
	public class SupplierPriceContainerValidator: BaseGridValidator<Container>
	{
        private readonly GridView validatedView;

	    public SupplierPriceContainerValidator(GridView validatedView)
	    {
	        this.validatedView = validatedView;
	    }
        
		public override ValidationResult Validate(Container container, int rowHandler, GridColumn column)
		{
            // Without a view the row cannot be found, so the cell fails with an empty message.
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
		    if (record.SupplierPriceItems.Any() && record.SupplierProduct == null)
		    {
                return ValidationResult.SuccessfulValidation; // в тех случаях, когда мы сопоставляем с товаром прайса не ищем тары.
		    }

            // Each flag is true only if at least one item refers to this row's supplier product or
            // product.
            var hasSupplierPrice = record.SupplierPriceItems.Any(si => si.SupplierProduct.Equals(record.SupplierProduct));
            var hasNativePrice = record.IndependentPriceItems.Any(item => item.NativeProduct.Equals(record.Product));

		    if (!hasSupplierPrice && !hasNativePrice)
		    {
		        return ValidationResult.SuccessfulValidation; // нет ни одной записи о ценах - разрешаем транзакцию
		    }

		    // A supplier price match takes priority over an independent one when both exist.
		    var action = hasSupplierPrice
		        ? record.Supplier.NotNullableDeviationAction
                : CompanySetup.Corporation.DefaultDeviationAction;

		    if (action == AllowableDeviationAction.NOT_NOTIFY)
		    {
		        return ValidationResult.SuccessfulValidation;
		    }

		    // The whole chosen list is searched, not only the items that matched the product.
		    var itemsToCheck = hasSupplierPrice
		        ? (IEnumerable<IWithContainerId>)record.SupplierPriceItems
		        : record.IndependentPriceItems.Cast<IWithContainerId>();

		    var itemsAsList = itemsToCheck.ToList();

		    // A null container never matches, so it counts as a mismatch whenever price entries
		    // exist.
		    if (!itemsAsList.Any(si => container != null ? si.ContainerId == container.Id : false))
		    {
                var permissionGranted = ServerSession.CurrentSession
                                                     .GetCurrentUser()
                                                     .HasPermission(Permission.CAN_TRANSACT_INVOICE_WITH_DEVIATED_PRICE);

                var failResultText = hasSupplierPrice
                    ? Resources.SupplierPriceContainerValidationFailText
                    : Resources.IndependentPriceContainerValidationFailText;


		        // Holding the permission turns even a DISABLE action into a warning.
		        if ((action == AllowableDeviationAction.NOTIFY) || permissionGranted)
		        {
		            return new ValidationResult(ValidationResultType.Warning, failResultText);
		        }
		        // Any action not named here, after a mismatch, falls through to success.
		        if ((action == AllowableDeviationAction.DISABLE ||
		             action == AllowableDeviationAction.DISABLE_GREATER) && !permissionGranted)
		        {
		            return new ValidationResult(ValidationResultType.Error, failResultText);
		        }
		    }

		    return ValidationResult.SuccessfulValidation;
		}
	}
}
