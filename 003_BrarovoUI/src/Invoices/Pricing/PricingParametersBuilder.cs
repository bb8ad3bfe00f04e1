/*
 * Builds PricingParameters presets for one document date, each rounding up to the currency's
 * minimal precision. The cost-price preset uses zero markup, a CustomNdsPercent of zero and the
 * outgoing-invoice VAT source. The price-list preset uses zero markup, VAT from the cafe place or
 * product, and pricing by price list. The default preset leaves markup and CustomNdsPercent unset
 * and uses the default VAT source. None of them includes VAT in markup or prices by last shipment.
 */
using System;
using Brarovo.Data;
using Brarovo.Framework.Common.Currency;

namespace Brarovo.UI.Invoices.Pricing
{
    public class PricingParametersBuilder
    {
        public DateTime? DocumentDate { get; set; }
        private readonly decimal currencyPrecision;

        /// <summary>
        /// A date set to null falls back to DateTime.MinValue, the same value the constructor
        /// starts with, so every preset gets a concrete date.
        /// </summary>
        private DateTime GetDocumentDate()
        {
            return DocumentDate ?? DateTime.MinValue;
        }
        public PricingParametersBuilder()
        {
            DocumentDate = DateTime.MinValue;
            // Read once into a readonly field, so all presets from this builder share this
            // precision.
            currencyPrecision = CurrencyHelper.CurrencyMinPrecision();
        }
        //Рассчёт закупочной цены (ассоциированной с документом) поставщика необходимо производить по цене поставки(без НДС), 
        //без учёта НДС и торговой наценки
        public PricingParameters BuildForSellByCostPrice()
        {
            return new PricingParameters(GetDocumentDate(), new RoundRule(RoundMode.UP, currencyPrecision))
               {
                   CustomMarkupPercent = 0,
                   IncludeNdsInMarkup = false,
                   ByLastShipment = false,
                   NdsSource = VatValueSource.OUTGOING_INVOICE_DOCUMENT,
                   CustomNdsPercent = 0,
                   NdsPercentsByDocument = null
               };
        }
        public PricingParameters BuildForSellByPriceList()
        {
            return new PricingParameters(GetDocumentDate(), new RoundRule(RoundMode.UP, currencyPrecision))
            {
                CustomMarkupPercent = 0,
                IncludeNdsInMarkup = false,
                ByLastShipment = false,
                NdsSource = VatValueSource.CAFE_PLACE_OR_PRODUCT,
                CustomNdsPercent = null,
                NdsPercentsByDocument = null,
                ByPriceList = true
            };
        }
        public PricingParameters BuildDefault()
        {
            return new PricingParameters(GetDocumentDate(), new RoundRule(RoundMode.UP, currencyPrecision))
            {
                CustomMarkupPercent = null,
                IncludeNdsInMarkup = false,
                ByLastShipment = false,
                NdsSource = VatValueSource.DEFAULT,
                CustomNdsPercent = null,
                NdsPercentsByDocument = null
            };
        }
    }
}
