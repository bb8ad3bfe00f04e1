/*
 * Keeps the money fields of an invoice line consistent. Every field-change handler passes the
 * edited field to ForwardBackwardCalculate. That method first syncs the gross and net prices, then
 * chooses from the edited field which sums, VAT amounts, income sums and unit prices to derive.
 * The company's VAT mode decides whether the sum with VAT or the sum without VAT is the primary
 * figure. Price times amount is capped by MaxRecordSum. After each recalculation the view's footer
 * is refreshed.
 */
#region using

using System;
using Brarovo.Common;
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.Framework.Attributes.DebugTools;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.Invoices.Behaviors;
using Brarovo.UI.Invoices.Views;
using Brarovo.Common.Extensions;
using Brarovo.Framework.Common;

#endregion

namespace Brarovo.UI.Invoices
{
    /// <summary>
    /// Реализация контроллера, доступным способом вытаскивающим доступ к расчетам
    /// </summary>
    public abstract class AbstractInvoiceControllerWithCalculation : AbstractInvoiceControllerCommonBehavior
    {
        /// <summary>
        /// Read from application settings in the constructor. CalculateSumSafe uses it as the
        /// ceiling for a line sum computed from price and amount.
        /// </summary>
        protected decimal MaxRecordSum;

        protected AbstractInvoiceControllerWithCalculation(IInvoiceView invoiceView)
            : base(invoiceView)
        {
            MaxRecordSum = (decimal)Properties.Settings.Default.MaxRecordSum;
        }

        /// <summary>
        /// Read from the company setup on every access, so it always reflects the current VAT mode.
        /// </summary>
        protected VatAccounting VatAccounting { get { return CompanySetup.Corporation.VatAccounting; } }

        #region Calculations

        protected override void AmountInMeasureUnitChanged(AbstractInvoiceRecord record)
        {
            base.AmountInMeasureUnitChanged(record);
            ForwardBackwardCalculate(record, InvoiceRecordFieldsEnum.AmountInMeasureUnit);
        }

        protected override void AmountInContainerChanged(AbstractInvoiceRecord record)
        {
            base.AmountInContainerChanged(record);
            ForwardBackwardCalculate(record, InvoiceRecordFieldsEnum.AmountInContainer);
        }

        protected override void SumWithoutNDSChanged(AbstractInvoiceRecord record)
        {
            base.SumWithoutNDSChanged(record);
            ForwardBackwardCalculate(record, InvoiceRecordFieldsEnum.SumWithoutNDS);
        }

        protected override void RecordSumChanged(AbstractInvoiceRecord record)
        {
            base.RecordSumChanged(record);
            ForwardBackwardCalculate(record, InvoiceRecordFieldsEnum.RecordSum);
        }

        protected override void PriceChanged(AbstractInvoiceRecord record)
        {
            base.PriceChanged(record);
            ForwardBackwardCalculate(record, InvoiceRecordFieldsEnum.Price);
        }

        protected override void PriceWithoutVatChanged(AbstractInvoiceRecord record)
        {
            base.PriceWithoutVatChanged(record);
            ForwardBackwardCalculate(record, InvoiceRecordFieldsEnum.PriceWithoutVat);
        }

        protected override void NDSPercentChanged(AbstractInvoiceRecord record)
        {
            base.NDSPercentChanged(record);
            ForwardBackwardCalculate(record, InvoiceRecordFieldsEnum.NDSPercent);
        }

        protected override void NDSSumChanged(AbstractInvoiceRecord record)
        {
            base.NDSSumChanged(record);
            ForwardBackwardCalculate(record, InvoiceRecordFieldsEnum.NDSSum);
        }

        /// <summary>
        /// A container change is handled like a change of the measure-unit amount.
        /// </summary>
        protected override void ProductContainerChanged(AbstractInvoiceRecord record)
        {
            base.ProductContainerChanged(record);
            ForwardBackwardCalculate(record, InvoiceRecordFieldsEnum.AmountInMeasureUnit);
        }

        protected override void IncomePricePerUnitChanged(AbstractInvoiceRecord record)
        {
            base.IncomePricePerUnitChanged(record);
            ForwardBackwardCalculate(record, InvoiceRecordFieldsEnum.IncomePricePerUnit);
        }

        protected override void IncomePriceSumChanged(AbstractInvoiceRecord record)
        {
            base.IncomePriceSumChanged(record);
            ForwardBackwardCalculate(record, InvoiceRecordFieldsEnum.IncomePriceSum);
        }

        #endregion

        #region Calculators

        /// <summary>
        /// На основе данных пытаемся установить прямые связи между полями (прямая связь - высчитать сумму по кол-ву цены т.д.)
        /// В случае, если прямые связи установить не получается, то высчитывается обратная цена. 
        /// </summary>
        protected virtual void ForwardBackwardCalculate(AbstractInvoiceRecord record, InvoiceRecordFieldsEnum fieldType)
        {
            // Empty or unchanged records are skipped entirely, and the footer is not refreshed for
            // them.
            if (record.IsEmptyRecord || (!record.Changed)) return;

            // The gross and net prices are synced first, so the sums below are computed from
            // consistent prices.
            RecalculatePriceIfNeed(record, fieldType);

            // True for an incoming returned invoice, or when Price itself was edited. In that case
            // the gross-first path below is used whatever the VAT mode.
            var isReturnedAcceptingInvoice = record.CurrentDocumentType.Equals(DocumentType.INCOMING_RETURNED_INVOICE) ||
                                             fieldType == InvoiceRecordFieldsEnum.Price;

            // Only price or amount edits recompute a sum from price times amount.
            var shouldCalculatePrice = fieldType.In(InvoiceRecordFieldsEnum.Price,
                                                    InvoiceRecordFieldsEnum.AmountInMeasureUnit,
                                                    InvoiceRecordFieldsEnum.AmountInContainer,
                                                    InvoiceRecordFieldsEnum.PriceWithoutVat);

            var shouldUpdateSumByVat = shouldCalculatePrice || fieldType.In(InvoiceRecordFieldsEnum.NDSPercent,
                                                          InvoiceRecordFieldsEnum.RecordSum);

            // Example: editing the VAT sum sets only this flag and the back-derivation flag. The
            // other sum is then derived from the VAT sum, and the unit prices are derived from the
            // sums.
            var shouldUpdateVatBySum = shouldUpdateSumByVat || fieldType == InvoiceRecordFieldsEnum.NDSSum;

            var shouldUpdateIncomePriceSum = shouldCalculatePrice ||
                                             fieldType == InvoiceRecordFieldsEnum.IncomePricePerUnit;

            var shouldUpdateRecordSum = fieldType == InvoiceRecordFieldsEnum.SumWithoutNDS;

            var shouldUpdateSumRecordSumAndVat = shouldUpdateRecordSum ||
                                                 fieldType.In(InvoiceRecordFieldsEnum.RecordSum,
                                                              InvoiceRecordFieldsEnum.NDSSum);

            var shouldUpdatePriceIncomePrice = fieldType == InvoiceRecordFieldsEnum.IncomePriceSum;

            if (shouldCalculatePrice)
            {
                //Пытаемся установить прямую связь, сначала через цену, количество, ставку
                ForwardCalculatePrice(record, isReturnedAcceptingInvoice);

                //Пытаемся установить прямую связь, высчитывая количество по массе
                if (record.ProductContainer != null)
                {
                    record.AmountInContainer = record.ProductContainer.GetContainerCountByWeigth(
                        record.AmountInMeasureUnit).RoundAmountAsServer();
                }
            }

            if (fieldType == InvoiceRecordFieldsEnum.RecordSum || isReturnedAcceptingInvoice)
            {
                //Пытаемся установить прямые связи незаполненных полей, следуя от суммы с ндс
                if (shouldUpdateSumByVat)
                {
                    // Gross-first path. A RecordSum of 120 at 20% gives 120 × 20/120 = 20 VAT, and
                    // then 100 without VAT.
                    record.NDSSum = (record.RecordSum * (record.NDSPercent / (100 + record.NDSPercent))).MoneyPrecisionMoneyRound();
                }

                if (shouldUpdateVatBySum)
                {
                    record.SumWithoutNDS = record.RecordSum - record.NDSSum;
                }
            }
            else
            {
                if (shouldUpdateSumByVat)
                {
                    ForwardCalculateVatSum(record);
                }

                if (shouldUpdateVatBySum)
                {
                    ForwardCalculateSum(record);
                }
            }

            // Высчитываем сумму прихода из цены прихода за одну.
            if (shouldUpdateIncomePriceSum)
            {
                // The income sum is the income unit price times the amount in containers.
                record.IncomePriceSum = (record.IncomePricePerUnit*record.AmountInContainer).MoneyPrecisionMoneyRound();
            }

            if (shouldUpdateRecordSum)
            {
                // Net-first after editing the net sum. 100 at 20% gives 20 VAT, and then a
                // RecordSum of 120.
                record.NDSSum = (record.SumWithoutNDS * (record.NDSPercent / 100)).MoneyPrecisionMoneyRound();
            }
            if (shouldUpdateRecordSum)
            {
                record.RecordSum = record.SumWithoutNDS + record.NDSSum;
            }

            //Пытаемся установить обратную связь, где это возможно - в цене
            if (shouldUpdateSumRecordSumAndVat && record.AmountInContainer != 0)
            {
                // Unit prices are back-derived from the sums. A RecordSum of 120 over 4 containers
                // gives a Price of 30. The non-zero check avoids dividing by zero.
                record.Price = (record.RecordSum / record.AmountInContainer).MoneyPrecisionMoneyRound();
                record.PriceWithoutVat = (record.SumWithoutNDS / record.AmountInContainer).MoneyPrecisionMoneyRound();
            }

            // Вычисляем цену прихода за одну из суммы прихода.
            if (shouldUpdatePriceIncomePrice && record.AmountInContainer != 0)
            {
                record.IncomePricePerUnit = (record.IncomePriceSum / record.AmountInContainer).MoneyPrecisionMoneyRound();
            }

            if (invoiceView != null)
            {
                invoiceView.UpdateFooter();
            }
        }

        /// <summary>
        /// With VAT included, the net sum is derived from gross minus VAT. With VAT not included,
        /// the gross sum is derived from net plus VAT. Any other mode throws.
        /// </summary>
        private void ForwardCalculateSum(AbstractInvoiceRecord record)
        {
            if (VatAccounting.Equals(VatAccounting.VAT_INCLUDED_IN_PRICE))
            {
                record.SumWithoutNDS = record.RecordSum - record.NDSSum;
            }
            else if (VatAccounting.Equals(VatAccounting.VAT_NOT_INCLUDED_IN_PRICE))
            {
                record.RecordSum = record.SumWithoutNDS + record.NDSSum;
            }
            else
            {
                throw new UnsupportedEnumValueException<VatAccounting>(VatAccounting);
            }
        }

        private void ForwardCalculateVatSum(AbstractInvoiceRecord record)
        {
            if (VatAccounting.Equals(VatAccounting.VAT_INCLUDED_IN_PRICE))
            {
                // VAT extracted from the gross: 120 at 20% gives 20. Below, VAT is added on the
                // net instead: 100 at 20% gives 20.
                record.NDSSum = (record.RecordSum*(record.NDSPercent/(100 + record.NDSPercent))).MoneyPrecisionMoneyRound();
            }
            else if (VatAccounting.Equals(VatAccounting.VAT_NOT_INCLUDED_IN_PRICE))
            {
                record.NDSSum = (record.SumWithoutNDS*(record.NDSPercent/100)).MoneyPrecisionMoneyRound();
            }
            else
            {
                throw new UnsupportedEnumValueException<VatAccounting>(VatAccounting);
            }
        }

        /// <summary>
        /// ndsDiv is 1 + rate/100, for example 1.2 at 20%. A Price of 120 then gives 100 without
        /// VAT.
        /// </summary>
        private void RecalculatePriceIfNeed(AbstractInvoiceRecord record, InvoiceRecordFieldsEnum fieldType)
        {
            var ndsDiv = 1 + record.NDSPercent/100;
            switch (fieldType)
            {
                    //если изменена цена с ндс, то пересчитываем цену без ндс
                case InvoiceRecordFieldsEnum.Price:
                    record.PriceWithoutVat = (record.Price / ndsDiv).MoneyPrecisionMoneyRound();
                    break;

                    //если изменена цена без ндс, то пересчитываем цену включающую ндс
                case InvoiceRecordFieldsEnum.PriceWithoutVat:
                    // The gross price derived from the net price is not passed through
                    // MoneyPrecisionMoneyRound.
                    record.Price = record.PriceWithoutVat * ndsDiv;
                    break;

                case InvoiceRecordFieldsEnum.NDSPercent:
                    //если документ - накладная поставщику с возвратом, то считаем не прямую цену а обратную
                    var isReturnedAcceptingInvoice = record.CurrentDocumentType.Equals(DocumentType.INCOMING_RETURNED_INVOICE) ||
                                                     fieldType == InvoiceRecordFieldsEnum.Price;
                    // When the rate changes, the gross price is kept and the net price recomputed
                    // in VAT-included mode or for an incoming returned invoice. Otherwise the net
                    // price is kept and the gross price recomputed.
                    if (VatAccounting.Equals(VatAccounting.VAT_INCLUDED_IN_PRICE) || isReturnedAcceptingInvoice)
                    {
                        record.PriceWithoutVat = (record.Price / ndsDiv).MoneyPrecisionMoneyRound();
                    }
                    else if (VatAccounting.Equals(VatAccounting.VAT_NOT_INCLUDED_IN_PRICE))
                    {
                        record.Price = record.PriceWithoutVat * ndsDiv;
                    }
                    else
                    {
                        throw new UnsupportedEnumValueException<VatAccounting>(VatAccounting);
                    }
                    break;

                case InvoiceRecordFieldsEnum.RecordSum: //ничего не делаем
                case InvoiceRecordFieldsEnum.RecordDiscount: //ничего не делаем
                default:
                    break;
            }
        }

        /// <summary>
        /// Высчитывает сумму(с ндс или без) по цене и количеству
        /// </summary>
        private void ForwardCalculatePrice(AbstractInvoiceRecord record, bool withoutVatSetting)
        {
            if (record == null || record.IsEmptyRecord) return;

            // A true withoutVatSetting forces the sum with VAT to be computed from the gross
            // Price, whatever the VAT mode.
            if (VatAccounting.Equals(VatAccounting.VAT_INCLUDED_IN_PRICE) || withoutVatSetting)
            {
                record.RecordSum = CalculateSumSafe(record.Price, record.AmountInContainer);
            }
            else if (VatAccounting.Equals(VatAccounting.VAT_NOT_INCLUDED_IN_PRICE))
            {
                record.SumWithoutNDS = CalculateSumSafe(record.PriceWithoutVat, record.AmountInContainer);
            }
            else
            {
                throw new UnsupportedEnumValueException<VatAccounting>(VatAccounting);
            }
        }

        /// <summary>
        /// Example: MaxRecordSum 1000, price 300 and amount 5 give 1500, which is over the cap. The
        /// amount becomes 1000/300, rounded by RoundAmountAsServer, and the sum is recomputed with
        /// that amount. Only the returned sum is affected; the record's amount is not changed here.
        /// </summary>
        private Decimal CalculateSumSafe(decimal newPrice, Decimal amountInContainer)
        {
            var recordSum = (newPrice * amountInContainer).MoneyPrecisionMoneyRound();

            // Если сумма получается больше, чем разрешено - пересчитываем количество, чтобы сумма попала в ограничение
            if (recordSum > MaxRecordSum)
            {
                // A zero price always gives a zero sum, so a sum above the cap implies a non-zero
                // price. The check still guards the division.
                if (newPrice != 0)
                {
                    amountInContainer = (MaxRecordSum/newPrice).RoundAmountAsServer();
                }
                return (newPrice * amountInContainer).MoneyPrecisionMoneyRound();
            }

            return recordSum;
        }

        #endregion Calculators
    }
}
