using System;

using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.Properties;
using Brarovo.UI.Validation;
using Brarovo.UI.Validation.GridValidation;

using System.Linq;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Brarovo.UI
{
    /// <summary>
    /// Валидатор для поля cost_price таблицы InvoiceRecord на превышение установленных отклонений
    /// </summary>
    public class PriceDeviationValidation : BaseGridValidator<decimal>
    {   
        private readonly Func<User> supplierGetFunction;

        private readonly GridView validatedView;

        /// <summary>
        /// Выполняет валидацию значения
        /// </summary>
        public override ValidationResult Validate(decimal value, int rowHandle, GridColumn column)
        {
            var row = validatedView.GetRow(rowHandle);
            var focusedRow = row as InvoiceRecord;
            if (focusedRow == null)
                return new ValidationResult(ValidationResultType.Error, string.Empty, 0, 0);

            // Не проверяем отклонение, если нет информации о поставщике
            if (focusedRow.Supplier == null)
                return ValidationResult.SuccessfulValidation;

            var supplierProduct = focusedRow.SupplierProduct;

            var supplierListItem = supplierProduct == null ? null :
                focusedRow.SupplierPriceItems.FirstOrDefault(priceListItem =>
                    priceListItem.SupplierProduct.Equals(supplierProduct) &&
                    priceListItem.ContainerId == focusedRow.Container.Id);

            var independentListItem = focusedRow.IndependentPriceItems.FirstOrDefault(item =>
                item.NativeProduct.Equals(focusedRow.Product) && item.Container.Equals(focusedRow.Container));

            // Да, действует правило, при котором если ни один из прайс-листов не найден, то валидация считается пройденой успешно 
            if (supplierListItem == null && independentListItem == null)
                return ValidationResult.SuccessfulValidation;

            // When this is true, the company default deviation action applies instead of the
            // supplier's own.
            var isIndependentListItemOnly = supplierListItem == null;

            // Если нет записи прайс-листа поставщика, используется запись независимого прайс-листа
            var listItemData = (AbstractIncomingPriceListItem)supplierListItem ?? independentListItem;
            
            var hasСheckPriceDeviation = true;
            var isMargin = false;
            // With no supplier from the delegate, the check stays on with a symmetric band, and
            // the result is still an error unless the user has the deviated-price permission.
            var supplier = supplierGetFunction?.Invoke();
            if (supplier != null)
            {
                // Для независимого прайс-листа отклонение поставщика не имеет значения, применяется только общее отклонение
                var deviationAction = isIndependentListItemOnly
                    ? Brarovo.Common.CompanySetup.Corporation.DefaultDeviationAction
                    : supplier.NotNullableDeviationAction;

                // Если установлен флаг "не выполнять проверку", то валидацию считать пройденной
                if (deviationAction == AllowableDeviationAction.NOT_NOTIFY)
                    return ValidationResult.SuccessfulValidation;
                // Only DISABLE and DISABLE_GREATER can turn a deviation into an error. Any other
                // action that gets this far gives at most a warning.
                hasСheckPriceDeviation = deviationAction.In(AllowableDeviationAction.DISABLE, AllowableDeviationAction.DISABLE_GREATER);
                // DISABLE_GREATER checks only increases: a price below the list price is never
                // unacceptable.
                isMargin = deviationAction == AllowableDeviationAction.DISABLE_GREATER;
            }

            bool isUnacceptable = false;
            if (listItemData.CostPrice != 0)
            {
                // The deviation is a percentage of the list price: cost 200 with 5% allows 10.
                // Here 210 passes, and 211 fails in symmetric mode.
                var allowedDifference = listItemData.CostPrice * listItemData.AllowablePriceDeviation.GetValueOrDefault() /
                                    100;
                var dif = isMargin
                    ? value - listItemData.CostPrice
                    : Math.Abs(listItemData.CostPrice - value);
                // The allowed difference is rounded to money precision before comparing, so a
                // difference that matches it after rounding still passes.
                isUnacceptable = dif > CurrencyHelper.MoneyPrecisionMoneyRound(allowedDifference);
            }
            else if (listItemData.CostPrice == 0)
            {
                // With a zero list price any non-zero price counts as a deviation, and no
                // percentage band applies.
                isUnacceptable = value != 0;
            }

            var user = ServerSession.CurrentSession.GetCurrentUser();

            var errorMessage = isMargin
                ? Resources.PriceDeviationValidationGreaterRates
                : Resources.PriceDeviationValidationMarginRates;

            // Минимальная цена себестоимости для этого товара и контейнера
            var minDifference = listItemData.CostPrice * (1 - listItemData.AllowablePriceDeviation.GetValueOrDefault() / 100);
            // Максимальная цена себестоимости для этого товара и контейнера
            var maxDifference = listItemData.CostPrice * (1 + listItemData.AllowablePriceDeviation.GetValueOrDefault() / 100);
            // Имя основной валюты
            var currencyName = CurrencyHelper.GuiCurrencyName;

            // Users with the permission get a warning instead of an error for the same deviation.
            if (isUnacceptable && !user.HasPermission(Permission.CAN_TRANSACT_INVOICE_WITH_DEVIATED_PRICE) &&
                hasСheckPriceDeviation)
                return new ValidationResult(ValidationResultType.Error, string.Format(errorMessage, minDifference, maxDifference, currencyName), 0, 0);

            return isUnacceptable
                ? new ValidationResult(ValidationResultType.Warning, string.Format(errorMessage, minDifference, maxDifference, currencyName), 0, 0)
                : ValidationResult.SuccessfulValidation;
        }

        /// <summary>
        /// Конструктор для инициализации валидатора
        /// </summary>
        /// <param name="validatedView"></param>
        /// <param name="supplierGetFunction"></param>
        public PriceDeviationValidation(GridView validatedView, Func<User> supplierGetFunction)
        {
            this.validatedView = validatedView;
            this.supplierGetFunction = supplierGetFunction;
        }

        /// <summary>
        /// Возможность пропуска всех предупреждений
        /// </summary>
        public override bool AllowSuppressAllWarnings => true;
    }
}
