/*
 * Grid cell validator for a product column. A null product, or one in the confirmed list, passes;
 * any other product gives an error asking the user to confirm it is correct. The constructor
 * subscribes to product entity events, so products inserted through EntityManager join the
 * confirmed list and deleted ones leave it. As a result, newly created products pass without a
 * separate confirmation.
 */
using System.Linq;
using System.Collections.Generic;

using DevExpress.XtraGrid.Columns;

using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Properties;
using Brarovo.UI.Validation;
using Brarovo.UI.Validation.GridValidation;

namespace Brarovo.UI
{
    /// <summary>
    /// Валидатор для подтверждения корректности данных
    /// </summary>
    public class UserConfirmDataValidator : BaseGridValidator<Product>
    {
        /// <summary>
        /// The caller's list is kept by reference, so additions made by the caller or by
        /// OnProductUpdate are seen by Validate.
        /// </summary>
        private readonly List<Product> confirmedProducts;

        private InvoiceEditMode invoiceEditMode;

        /// <summary>
        /// Создает UserConfirmDataValidator
        /// </summary>
        public UserConfirmDataValidator(List<Product> confirmedProducts, InvoiceEditMode invoiceEditMode)
        {
            this.confirmedProducts = confirmedProducts;
            this.invoiceEditMode = invoiceEditMode;
            EntityManager.INSTANCE.AddListener<Product>(OnProductUpdate);
        }

        private void OnProductUpdate(Product entity, EntityEventType eventType)
        {
            if (confirmedProducts is null)
                return;

            // Only INSERT and DELETE change the list, and other event types are ignored. Removing
            // a product that is not in the list leaves the list unchanged.
            switch (eventType)
            {
                case EntityEventType.INSERT:
                    confirmedProducts.Add(entity);
                    break;
                case EntityEventType.DELETE:
                    confirmedProducts.Remove(entity);
                    break;
            }
        }

        #region Имплементация ValidatorBase

        /// <inheritdoc />
        public override ValidationResult Validate(Product value, int rowHandle, GridColumn column)
        {
            if (confirmedProducts.Contains(value) || value is null)
                return ValidationResult.SuccessfulValidation;

            return new ValidationResult(ValidationResultType.Error, Resources.UserConfirmDataValidatorConfirmProductCorrectness, 0, 0);
        }
        #endregion
    }
}
