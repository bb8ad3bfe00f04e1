/*
 * Header data for the inventory printout, fixed at construction: number, date, conception name,
 * comment, surplus and shortage sums, and the short currency label read from a new
 * CurrencySettings when the object is built.
 */
using Brarovo.Data;
using Brarovo.UI.PrintTemplates.Documents;

namespace Brarovo.UI.PrintTemplates.Documents.Inventory
{
    public class InventoryTemplateProperties
    {
        #region Constructors

        public InventoryTemplateProperties(string documentNumber, System.DateTime documentDate, Conception conception, string comment, decimal surplusSum, decimal shortageSum)
        {
            Number = documentNumber;
            Date = documentDate;
            // A null conception prints as an empty string instead of throwing.
            Conception = conception == null ? string.Empty : conception.NameLocal;
            Comment = comment;
            SurplusSum = surplusSum;
            ShortageSum = shortageSum;
            // Read once here, so a later currency change does not affect this instance.
            CurrencyShort = new Brarovo.Framework.Common.Currency.CurrencySettings().GuiShort;
        }

        #endregion

        #region Properties

        public string Number { get; private set; }

	    public System.DateTime Date { get; private set; }

        // делаем два свойства для возможности корректной группировки в StiReport
        // https://stimul.zendesk.com/hc/ru/articles/205088571-%D0%9A%D0%B0%D0%BA-%D1%81%D0%B3%D1%80%D1%83%D0%BF%D0%BF%D0%B8%D1%80%D0%BE%D0%B2%D0%B0%D1%82%D1%8C-%D0%B4%D0%B0%D0%BD%D0%BD%D1%8B%D0%B5-%D0%BF%D0%BE-%D0%B4%D0%B0%D1%82%D0%B5-#
        public string DateStr { get { return Date.ToShortDateString(); } }
	    
	    /// <summary>
	    /// Holds only the conception's local name, not the object.
	    /// </summary>
	    public string Conception { get; private set; }

        public string Comment { get; private set; }

        public decimal SurplusSum { get; private set; }

        public decimal ShortageSum { get; private set; }

        // для корректного отображения сумм в приходном/расходном ордере и аналогичных отчетах
        public string CurrencyShort { get; private set; }

        #endregion
    }
}
