/*
 * Holds the pricing options chosen in a dialog as a fixed set of values and converts them to and
 * from the two settings objects the pricing code uses. FromPricingParameters reads an existing
 * PricingParameters into a model, while ToPricingParameters and ToPriceMarkupCalculationOptions
 * build PricingParameters or ProductPriceMarkupOptions from it. The two outbound conversions
 * accept different subsets of the options. The first allows only cost price with a percent or
 * per-item markup. The second allows cost or previous price, any markup kind, a required threshold
 * and only custom or hall-item VAT. Unsupported combinations throw instead of returning a partial
 * result.
 */
using System;
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Properties;

namespace Brarovo.UI.Pricing
{
    /// <summary>
    /// Модель данных, хранящая параметры расчёта цен товара ("Настройки" -> "Расчёт цен")
    /// </summary>
    public class PricingOptionsDialogModel
    {
        /// <summary>
        /// Which price the markup is added to. Both outbound conversions reject ByLastShipment,
        /// which only FromPricingParameters produces.
        /// </summary>
        public enum PriceKindOption
        {
            /// <summary>
            /// Себестоимость
            /// </summary>
            CostPrice = 0,

            /// <summary>
            /// По последней закупке
            /// </summary>
            ByLastShipment = 1,

            /// <summary>
            /// По предыдущей цене
            /// </summary>
            PreviousPrice = 2
        }

        /// <summary>
        /// How CustomMarkup is read: as a percent, as a fixed amount, or ignored in favour of the
        /// markup on the item's card. Only ToPriceMarkupCalculationOptions accepts Fixed.
        /// </summary>
        public enum MarkupKindOption
        {
            /// <summary>
            /// Фиксированное значение
            /// </summary>
            Fixed,

            /// <summary>
            /// Заданный процент
            /// </summary>
            Percent,

            /// <summary>
            /// По карточке блюда
            /// </summary>
            PercentFromProduct
        }

        /// <summary>
        /// All options are set here once; the properties have private setters, so a changed dialog
        /// state means building a new model.
        /// </summary>
        public PricingOptionsDialogModel(bool isNdsIncludedInMarkup, PriceKindOption priceKind,
            MarkupKindOption markupKind, decimal? customMarkup, VatValueSource ndsSource, decimal? customNds,
            RoundRule roundRule, decimal? thresholdPercent)
        {
            IsNdsIncludedInMarkup = isNdsIncludedInMarkup;
            PriceKind = priceKind;
            MarkupKind = markupKind;
            CustomMarkup = customMarkup;
            NdsSource = ndsSource;
            CustomNds = customNds;
            RoundRule = roundRule;
            ThresholdPercent = thresholdPercent;
        }

        public bool IsNdsIncludedInMarkup { get; private set; }

        public PriceKindOption PriceKind { get; private set; }

        public MarkupKindOption MarkupKind { get; private set; }

        /// <summary>
        /// Процент наценки, [0%; 100%]
        /// </summary>
        public decimal? CustomMarkup { get; private set; }

        /// <summary>
        /// Источник значения НДС
        /// </summary>
        public VatValueSource NdsSource { get; private set; }

        /// <summary>
        /// Значение НДС, [0%; 100%]
        /// </summary>
        public decimal? CustomNds { get; private set; }

        /// <summary>
        /// Округлять цену
        /// </summary>
        public RoundRule RoundRule { get; private set; }

        /// <summary>
        /// Threshold passed to ProductPriceMarkupOptions. ToPriceMarkupCalculationOptions throws
        /// when it is null, and FromPricingParameters always leaves it null.
        /// </summary>
        public decimal? ThresholdPercent { get; private set; }

        /// <summary>
        /// Создать модель данных на основе параметров расчёта цен
        /// </summary>
        /// <param name="pricingParameters">параметры расчёта цен</param>
        public static PricingOptionsDialogModel FromPricingParameters(PricingParameters pricingParameters)
        {
            PricingOptionsDialogModel model = null;
            // A null source yields a null model instead of an exception.
            if (pricingParameters != null)
            {
                // PricingParameters has no previous-price or fixed-markup flag. The price kind is
                // therefore ByLastShipment or CostPrice. The markup kind is Percent when a custom
                // markup percent is present, otherwise PercentFromProduct.
                model = new PricingOptionsDialogModel(
                    pricingParameters.IncludeNdsInMarkup,
                    pricingParameters.ByLastShipment ? PriceKindOption.ByLastShipment : PriceKindOption.CostPrice,
                    pricingParameters.CustomMarkupPercent.HasValue
                        ? MarkupKindOption.Percent
                        : MarkupKindOption.PercentFromProduct,
                    pricingParameters.CustomMarkupPercent,
                    pricingParameters.NdsSource,
                    pricingParameters.CustomNdsPercent,
                    pricingParameters.RoundRule,
                    null);
            }
            return model;
        }

        private static PricingParameters ToPricingParameters(DateTime dateTime,
            PricingOptionsDialogModel model)
        {
            // Only cost price is accepted. This is the one check that throws a
            // DisplayableException, with a message naming the cost-price option; the other checks
            // throw BrarovoException.
            if (model.PriceKind != PriceKindOption.CostPrice)
            {
                throw new DisplayableException(string.Format(Resources.PriceMarkupSupportsOnlyPriceKindOptionCostPriceErrorMessage,
                    Resources.PriceKindOptionCostPrice));
            }

            // Fixed markup has no counterpart in PricingParameters, so it is rejected.
            if (model.MarkupKind != MarkupKindOption.Percent && model.MarkupKind != MarkupKindOption.PercentFromProduct)
            {
                throw new BrarovoException(
                    $"{model.GetType().Name} is incompatible with {typeof(PricingParameters).Name}. " +
                    $"Unsupported MarkupKind value: {model.MarkupKind}");
            }

            // Values the chosen kind does not use are dropped: CustomMarkupPercent is set only for
            // Percent, and CustomNdsPercent only for custom VAT. NdsPercentsByDocument is null
            // when VAT is custom or included in the markup, otherwise an empty dictionary.
            // Example: PercentFromProduct with CustomMarkup 15 gives CustomMarkupPercent null.
            var pricingParameters = new PricingParameters(dateTime, model.RoundRule)
            {
                IncludeNdsInMarkup = model.IsNdsIncludedInMarkup,
                ByLastShipment = model.PriceKind == PriceKindOption.ByLastShipment,
                CustomMarkupPercent = model.MarkupKind == MarkupKindOption.Percent ? model.CustomMarkup : null,
                NdsSource = model.NdsSource,
                CustomNdsPercent = model.NdsSource == VatValueSource.Custom ? model.CustomNds : null,
                NdsPercentsByDocument =
                    model.NdsSource == VatValueSource.Custom || model.IsNdsIncludedInMarkup
                        ? null
                        : new Dictionary<Product, decimal>(0)
            };

            return pricingParameters;
        }

        /// <summary>
        /// The date goes straight to the PricingParameters constructor together with RoundRule.
        /// </summary>
        public PricingParameters ToPricingParameters(DateTime dateTime)
        {
            return ToPricingParameters(dateTime, this);
        }

        private static ProductPriceMarkupOptions ToPriceMarkupCalculationOptions(PricingOptionsDialogModel model)
        {
            ProductPriceMarkupPriceSourceKind priceSourceKind;
            // ByLastShipment falls to the default branch and throws.
            switch (model.PriceKind)
            {
                case PriceKindOption.CostPrice:
                    priceSourceKind = ProductPriceMarkupPriceSourceKind.ProductCostPrice;
                    break;

                case PriceKindOption.PreviousPrice:
                    priceSourceKind = ProductPriceMarkupPriceSourceKind.PreviousPrice;
                    break;

                default:
                    throw new BrarovoException($@"Cannot convert value {model.PriceKind} to {
                                                 typeof (ProductPriceMarkupPriceSourceKind).Name}");
            }

            // The threshold is required here, while ToPricingParameters ignores it.
            if (model.ThresholdPercent == null)
            {
                throw new BrarovoException("Threshold percent cannot be null");
            }

            // Only custom and hall-item VAT sources can become markup options; any other source
            // throws.
            if (model.NdsSource != VatValueSource.Custom && model.NdsSource != VatValueSource.HallItem)
            {
                throw new BrarovoException($"Unsupported VAT source type: {model.NdsSource}");
            }

            // CustomMarkup fills the percent slot for Percent, the fixed slot for Fixed, and
            // neither for PercentFromProduct. Example: Fixed with CustomMarkup 50 passes null,
            // then 50. CustomNds is passed only for custom VAT.
            var calculationOptions = new ProductPriceMarkupOptions(
                priceSourceKind,
                model.ThresholdPercent.Value,
                model.MarkupKind == MarkupKindOption.Percent ? model.CustomMarkup : null,
                model.MarkupKind == MarkupKindOption.Fixed ? model.CustomMarkup : null,
                model.IsNdsIncludedInMarkup,
                model.NdsSource == VatValueSource.Custom ? model.CustomNds : null,
                model.RoundRule);

            return calculationOptions;
        }

        public ProductPriceMarkupOptions ToPriceMarkupCalculationOptions()
        {
            return ToPriceMarkupCalculationOptions(this);
        }
    }
}
