/*
 * Row validator that warns when an invoice record's money fields disagree. It first checks that
 * the rounded InPrice equals the rounded SummWithoutNDS plus the rounded NDSSumm. Only if that
 * holds does it check that NDSSumm matches the Nds rate applied to a price that includes it.
 * Either mismatch returns a warning rather than an error, and only the first mismatch found is
 * reported.
 */
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.Properties;
using Brarovo.UI.Validation;
using Brarovo.UI.Validation.GridValidation;

namespace Brarovo.UI
{
    /// <summary>
    /// Валидатор для проверки консистентности сумм(цена поставки, сумма без НДС, стоимость НДС) записи накладной.
    /// </summary>
    public class NDSConsistenceValidator : BaseRowValidator<InvoiceRecord>
    {
        public NDSConsistenceValidator(List<GridColumn> validatedColumns) : base(validatedColumns)
        {
        }
        /// <summary>
        /// Выполняет валидацию записи накладной
        /// </summary>
        public override ValidationResult Validate(InvoiceRecord value)
        {
            string currentName = CurrencyHelper.GuiCurrencyName;
            // Each part is rounded before the comparison, so differences below money precision
            // pass. For example, InPrice 100 with SummWithoutNDS 80 and NDSSumm 18 fails with a
            // difference of 2.
            if (value != null && CurrencyHelper.MoneyPrecisionMoneyRound(value.InPrice) !=
                CurrencyHelper.MoneyPrecisionMoneyRound(value.SummWithoutNDS) +
                CurrencyHelper.MoneyPrecisionMoneyRound(value.NDSSumm))
            {
                // The ternary takes the absolute gap of the unrounded values before rounding, so
                // the message shows a positive amount whichever side is larger.
                decimal difference =
                    CurrencyHelper.MoneyPrecisionMoneyRound(value.InPrice - value.NDSSumm - value.SummWithoutNDS >= 0
                        ? value.InPrice - value.NDSSumm - value.SummWithoutNDS
                        : value.NDSSumm + value.SummWithoutNDS - value.InPrice);
                var message =
                    string.Format(
                        Resources.NDSConsistenceValidatorNotConsistentField,
                        difference.ToString(GuiSettings.MoneyFormatString),
                        currentName);
                return new ValidationResult(ValidationResultType.Warning, message, 0, 0);
            }

            // Nds is a percentage already included in InPrice, so the expected NDS is InPrice ×
            // Nds / (100 + Nds). For example, 120 at 20 gives 20.
            if (value != null && CurrencyHelper.MoneyPrecisionMoneyRound(value.NDSSumm) !=
                CurrencyHelper.MoneyPrecisionMoneyRound(value.InPrice*(value.Nds/(100 + value.Nds))))
            {
                // Unlike the first check, this difference is signed: an NDSSumm of 19 against an
                // expected 20 is reported as -1.
                decimal difference = value.NDSSumm - CurrencyHelper.MoneyPrecisionMoneyRound(
                    value.InPrice*(value.Nds/(100 + value.Nds)));
                string message = string.Format(Resources.NDSConsistenceValidatorNDSAmountNotConsistentRate, difference.ToString(GuiSettings.MoneyFormatString), currentName);
                return new ValidationResult(ValidationResultType.Warning, message, 0, 0);
            }

            return ValidationResult.SuccessfulValidation;
        }

    }
}
