/*
 * Holds the string ids of the main menu groups and a table of display colours for most of them.
 * The static constructor builds the colour table once, parsing each HTML hex string into a Color,
 * before ColorsByIds is first read.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Ids для групп главного меню BackOffice.
    /// </summary>
    public class MenuGroupIds
    {
        public const string DefaultGroup = "defaultGroup";
        public const string Favourites = "Favourites";

        public const string Corporation = "Corporation";
        public const string Retail = "Retail";
        public const string GoodsAndStores = "GoodsAndStores";
        public const string Staff = "Staff";
        public const string Production = "Production";
        public const string PriceList = "PriceList";
        public const string Finances = "Finances";
        public const string Counteragents = "Counteragents";
        public const string Reports = "Reports";
        public const string DiscountSystem = "DiscountSystem";
        public const string DataExchange = "DataExchange";
        public const string Administration = "Administration";
        public const string Journals = "Journals";
        public const string Help = "Help";
        public const string Delivery = "Delivery";

        /// <summary>
        /// Unlike the other ids, this one starts with a lowercase letter; keys compare
        /// case-sensitively, so only this exact spelling matches its colour.
        /// </summary>
        public const string BraratroCard = "braratroCard";
        public const string CorporateFood = "CorporateFood";
        public const string MidaRex1 = "MidaRex1";

        /// <summary>
        /// Keyed by group id with the default ordinal, case-sensitive string comparer. It is a
        /// plain Dictionary, so code that writes to it changes the colours for every other reader.
        /// </summary>
        public static readonly Dictionary<string, Color> ColorsByIds;

        static MenuGroupIds()
        {
            // DefaultGroup, Favourites and MidaRex1 have no colour entry, so a lookup for
            // them in ColorsByIds needs TryGetValue. The dictionary initializer throws on a
            // duplicate key.
            var itemsToColorsTable = new Dictionary<string, string>
            {
                { Corporation,      "#daa5a5" },
                { Retail,           "#aaccff" },
                { GoodsAndStores,   "#b7de85" },
                { Production,       "#efb7ff" },
                { Staff,            "#ded38c" },
                { PriceList,        "#ff90b9" },
                { Finances,         "#70c9b1" },
                { Counteragents,    "#8fa5ec" },
                { Reports,          "#ea7575" },
                { DiscountSystem,   "#b3a484" },
                { DataExchange,     "#b5e3b0" },
                { Administration,   "#abcbd4" },
                { Journals,         "#bbbbbb" },
                { Delivery,         "#d2b360" },
                { CorporateFood,    "#ff9696" },
                { BraratroCard,         "#ca5555" },
                { Help,             "#a0bbee" }
            };

            // ColorTranslator.FromHtml turns "#bbbbbb" into RGB 187, 187, 187. A string it cannot
            // parse would make the type initializer fail, and every later read of ColorsByIds
            // would throw TypeInitializationException.
            ColorsByIds = itemsToColorsTable.ToDictionary(pair => pair.Key, pair => ColorTranslator.FromHtml(pair.Value));
        }
    }
}
