/*
 * Holds the five period columns shared by every row of the period calculation card: column
 * numbers, period headings, sums, markup sums and percentages, sale prices and output quantities.
 * Setting Num1 derives the other four column numbers. Each Set method takes an index from 0 to 4
 * that chooses the column, formats the value to a string and stores it in that slot. Columns that
 * are never set keep null, and every Set method ignores an index outside 0 to 4.
 */
using System;
using Brarovo.Common;
using Brarovo.UI.PrintTemplates.Properties;
// using Brarovo.UI.PrintTemplates.Resources; -- names no namespace of the client (declaring one would hide the "Resources" classes from "Resources." names in Brarovo.UI.PrintTemplates)

namespace Brarovo.UI.PrintTemplates.Documents.OP1Extended
{
    public class OP1ExtendedTemplateSubProperties
    {
        /// <summary>
        /// Backing field for Num1; the other numbers have no field of their own and are written
        /// only by Num1's setter.
        /// </summary>
        private int num1;
        public int Num1
        {
            get { return num1; }
            // Each assignment rewrites all four following numbers, so afterwards they run on from
            // Num1: Num1 = 7 gives 8, 9, 10 and 11.
            set
            {
                num1 = value;
                Num2 = num1 + 1;
                Num3 = num1 + 2;
                Num4 = num1 + 3;
                Num5 = num1 + 4;
            }
        }

        /// <summary>
        /// These stay 0 until Num1 is set, since only its setter assigns them.
        /// </summary>
        public int Num2 { get; private set; }
        public int Num3 { get; private set; }
        public int Num4 { get; private set; }
        public int Num5 { get; private set; }

        /// <summary>
        /// Headings built by FormatData: empty for a null period, and null if never set.
        /// </summary>
        public string PeriodDate1 { get; private set; }
        public string PeriodDate2 { get; private set; }
        public string PeriodDate3 { get; private set; }
        public string PeriodDate4 { get; private set; }
        public string PeriodDate5 { get; private set; }

        public string PeriodMonth1 { get; private set; }
        public string PeriodMonth2 { get; private set; }
        public string PeriodMonth3 { get; private set; }
        public string PeriodMonth4 { get; private set; }
        public string PeriodMonth5 { get; private set; }

        public string Sum1 { get; private set; }
        public string Sum2  { get; private set; }
        public string Sum3  { get; private set; }
        public string Sum4  { get; private set; }
        public string Sum5  { get; private set; }

        public string AddPriceSum1 { get; private set; }
        public string AddPriceSum2 { get; private set; }
        public string AddPriceSum3 { get; private set; }
        public string AddPriceSum4 { get; private set; }
        public string AddPriceSum5 { get; private set; }

        /// <summary>
        /// Hold the bracketed percentage text built in SetAddPricePercent: an empty string for a
        /// null percent, and null if never set.
        /// </summary>
        public string AddPricePercent1 { get; private set; }
        public string AddPricePercent2 { get; private set; }
        public string AddPricePercent3 { get; private set; }
        public string AddPricePercent4 { get; private set; }
        public string AddPricePercent5 { get; private set; }

        public string SalePrice1 { get; private set; }
        public string SalePrice2 { get; private set; }
        public string SalePrice3 { get; private set; }
        public string SalePrice4 { get; private set; }
        public string SalePrice5 { get; private set; }

        public string ProductOut1 { get; private set; }
        public string ProductOut2 { get; private set; }
        public string ProductOut3 { get; private set; }
        public string ProductOut4 { get; private set; }
        public string ProductOut5 { get; private set; }

        /// <summary>
        /// A null period gives an empty heading; otherwise FormatData builds the text.
        /// </summary>
        public void SetPeriod(DateTime? period, int index)
        {
            string formattedPeriod = FormatData(period);
            switch (index)
            {
                case 0:
                    PeriodDate1 = formattedPeriod;
                    break;
                case 1:
                    PeriodDate2 = formattedPeriod;
                    break;
                case 2:
                    PeriodDate3 = formattedPeriod;
                    break;
                case 3:
                    PeriodDate4 = formattedPeriod;
                    break;
                case 4:
                    PeriodDate5 = formattedPeriod;
                    break;
            }
        }

        /// <summary>
        /// Takes a non-nullable amount, so unlike the row sums there is no dash for a missing
        /// value.
        /// </summary>
        public void SetSum(decimal sum, int index)
        {
            string formattedSum = FormatSum(sum);
            switch (index)
            {
                case 0:
                    Sum1 = formattedSum;
                    break;
                case 1:
                    Sum2 = formattedSum;
                    break;
                case 2:
                    Sum3 = formattedSum;
                    break;
                case 3:
                    Sum4 = formattedSum;
                    break;
                case 4:
                    Sum5 = formattedSum;
                    break;
            }
        }

        /// <summary>
        /// Each case repeats the same formula, so any change must be made in all five. The value is
        /// multiplied by 100, rounded to two decimals with halves away from zero and wrapped in
        /// brackets with a percent sign. For example, 0.12345 becomes 12.345, then 12.35, printed
        /// as "(12.35 %)" with the current culture's decimal separator. A decimal keeps its scale,
        /// so 0.1 prints as "(10.0 %)"; null gives an empty string.
        /// </summary>
        public void SetAddPricePercent(decimal? percent, int index)
        {
            switch (index)
            {
                case 0:
                    AddPricePercent1 = percent == null
                                           ? string.Empty
                                           : string.Format("({0} %)",
                                                           Math.Round((decimal) percent*100, 2,
                                                                      MidpointRounding.AwayFromZero));
                    break;
                case 1:
                    AddPricePercent2 = percent == null
                                           ? string.Empty
                                           : string.Format("({0} %)",
                                                           Math.Round((decimal) percent*100, 2,
                                                                      MidpointRounding.AwayFromZero));
                    break;
                case 2:
                    AddPricePercent3 = percent == null
                                           ? string.Empty
                                           : string.Format("({0} %)",
                                                           Math.Round((decimal) percent*100, 2,
                                                                      MidpointRounding.AwayFromZero));
                    break;
                case 3:
                    AddPricePercent4 = percent == null
                                           ? string.Empty
                                           : string.Format("({0} %)",
                                                           Math.Round((decimal) percent*100, 2,
                                                                      MidpointRounding.AwayFromZero));
                    break;
                case 4:
                    AddPricePercent5 = percent == null
                                           ? string.Empty
                                           : string.Format("({0} %)",
                                                           Math.Round((decimal) percent*100, 2,
                                                                      MidpointRounding.AwayFromZero));

                    break;
            }
        }

        /// <summary>
        /// Goes through FormatAddPriceSum, which uses the same money format as the sum columns.
        /// </summary>
        public void SetAddPriceSum(decimal priceSum, int index)
        {
            string formattedPriceSum = FormatAddPriceSum(priceSum);
            switch (index)
            {
                case 0:
                    AddPriceSum1 = formattedPriceSum;
                    break;
                case 1:
                    AddPriceSum2 = formattedPriceSum;
                    break;
                case 2:
                    AddPriceSum3 = formattedPriceSum;
                    break;
                case 3:
                    AddPriceSum4 = formattedPriceSum;
                    break;
                case 4:
                    AddPriceSum5 = formattedPriceSum;
                    break;
            }
        }

        /// <summary>
        /// Goes through FormatSalePrice, which also ends in the shared money format.
        /// </summary>
        public void SetSalePrice(decimal salePrice, int index)
        {
            string formattedSalePrice = FormatSalePrice(salePrice);
            switch (index)
            {
                case 0:
                    SalePrice1 = formattedSalePrice;
                    break;
                case 1:
                    SalePrice2 = formattedSalePrice;
                    break;
                case 2:
                    SalePrice3 = formattedSalePrice;
                    break;
                case 3:
                    SalePrice4 = formattedSalePrice;
                    break;
                case 4:
                    SalePrice5 = formattedSalePrice;
                    break;
            }
        }

        /// <summary>
        /// Output quantities take a whole-number format rather than the money format; see
        /// FormatProductOut.
        /// </summary>
        public void SetProductOut(decimal productOut, int index)
        {
            string formattedProductOut = FormatProductOut(productOut);
            switch (index)
            {
                case 0:
                    ProductOut1 = formattedProductOut;
                    break;
                case 1:
                    ProductOut2 = formattedProductOut;
                    break;
                case 2:
                    ProductOut3 = formattedProductOut;
                    break;
                case 3:
                    ProductOut4 = formattedProductOut;
                    break;
                case 4:
                    ProductOut5 = formattedProductOut;
                    break;
            }
        }

        /// <summary>
        /// The long date is inserted into the resource format string
        /// OP1ExtendedTemplateSubPropertiesFrom. The surrounding wording comes from the resources,
        /// while the date follows the current culture's long pattern.
        /// </summary>
        private static string FormatData(DateTime? data)
        {
            return data == null
                       ? string.Empty
                       : string.Format(Properties.Resources.OP1ExtendedTemplateSubPropertiesFrom, data.Value.ToLongDateString());
        }

        /// <summary>
        /// The single money format for sums, markup sums and sale prices. FormatAddPriceSum and
        /// FormatSalePrice only delegate here, so changing it changes all three column groups.
        /// </summary>
        private static string FormatSum(decimal sum)
        {
            return sum.ToString(GuiSettings.MoneyFormatString);
        }

        private static string FormatAddPriceSum(decimal priceSum)
        {
            return FormatSum(priceSum);
        }

        private static string FormatSalePrice(decimal salePrice)
        {
            return FormatSum(salePrice);
        }

        /// <summary>
        /// "f0" rounds to a whole number with no group separators, so 12.7 gives "13" and 12.3
        /// gives "12".
        /// </summary>
        private static string FormatProductOut(decimal productOut)
        {
            return string.Format("{0:f0}", productOut);
        }
    }
}
