using System;
using Brarovo.Data;
using Brarovo.Framework.Common.Currency;

namespace Brarovo.UI
{
    /// <summary>
    /// Дополнительный враппер для хранения поля единицы цены
    /// </summary>
    public class MeasureUnitPriceWrapper
    {
        /// <summary>
        /// Единица измерения
        /// </summary>
        private MeasureUnit measureUnit;
        public MeasureUnitPriceWrapper()
        {
        }
        
        public MeasureUnitPriceWrapper(MeasureUnit unit)
        {
            measureUnit = unit;
        }

        /// <summary>
        /// Единица измерения
        /// </summary>
        public MeasureUnit MeasureUnit
        {
            get { return measureUnit; }
            set { measureUnit = value; }
        }

        public override string ToString()
        {
            // With no unit the text ends in a bare slash after the currency name.
            return measureUnit != null ? String.Format("{0}/{1}", CurrencyHelper.GuiCurrencyName, measureUnit.NameLocal) : String.Format("{0}/", CurrencyHelper.GuiCurrencyName);
        }

        /// <summary>
        /// Вычисляет цену в базовой единице измерения
        /// </summary>
        /// <param name="price">Цена</param>
        /// <param name="product">Продукт для которого вычисляем</param>
        /// <returns>Цена в базовой единице измерения</returns>
        public decimal PriceInMainUnit(decimal price, Product product)
        {
            // Units are compared by reference, so only the same MainUnit instance skips the
            // conversion.
            if (measureUnit == product.MainUnit)
                return price;
            // The price is divided by the unit's factor from AdditionalUnits. For example, 120 per
            // unit with factor 12 gives 10 per main unit. A unit missing from AdditionalUnits uses
            // a factor of one and leaves the price unchanged.
            return price / Convert.ToDecimal(product.AdditionalUnits.ContainsKey(measureUnit) ?
                                                    product.AdditionalUnits[measureUnit] :
                                                    decimal.One);
        }
    }
}
