/*
 * Represents one product row of the period calculation card, with up to five period columns of
 * norm, measure unit, price and sum. Callers create a row with its number, name and code. They
 * then fill each column through a Set method whose index, 0 to 4, selects the slot. Values are
 * formatted to strings as they are stored, and null amounts are shown as a dash.
 */
using Brarovo.Common;
using Brarovo.UI.PrintTemplates.Properties;

namespace Brarovo.UI.PrintTemplates.Documents.OP1Extended
{
    public class OP1ExtendedTemplateItem
    {
        /// <summary>
        /// Unlike the other row values, this has a public setter, so callers may renumber a row
        /// after creating it.
        /// </summary>
        public int Num { get; set; }

        public string Product { get; private set; }
        public string ProductCode { get; private set; }

        public string Norm1 { get; private set; }
        public string Norm2 { get; private set; }
        public string Norm3 { get; private set; }
        public string Norm4 { get; private set; }
        public string Norm5 { get; private set; }

        public string MeasureUnit1 { get; private set; }
        public string MeasureUnit2 { get; private set; }
        public string MeasureUnit3 { get; private set; }
        public string MeasureUnit4 { get; private set; }
        public string MeasureUnit5 { get; private set; }

        public string Price1 { get; private set; }
        public string Price2 { get; private set; }
        public string Price3 { get; private set; }
        public string Price4 { get; private set; }
        public string Price5 { get; private set; }

        public string Sum1 { get; private set; }
        public string Sum2 { get; private set; }
        public string Sum3 { get; private set; }
        public string Sum4 { get; private set; }
        /// <summary>
        /// Publicly settable and not formatted; neither the constructor nor any Set method assigns
        /// it, so it stays 0 unless a caller sets it.
        /// </summary>
        public decimal SortCriterion { get; set; }
        public string Sum5 { get; private set; }

        public OP1ExtendedTemplateItem(int num, string product, string productCode)
        {
            Num = num;
            Product = product;
            ProductCode = productCode;
        }

        /// <summary>
        /// An index outside 0 to 4 matches no case and is ignored. For example, SetNorm(null, 2)
        /// sets Norm3 to "-", and slots that are never set stay null.
        /// </summary>
        public void SetNorm(decimal? norm, int index)
        {
            string formattedNorm = FormatNorm(norm);

            switch (index)
            {
                case 0:
                    Norm1 = formattedNorm;
                    break;
                case 1:
                    Norm2 = formattedNorm;
                    break;
                case 2:
                    Norm3 = formattedNorm;
                    break;
                case 3:
                    Norm4 = formattedNorm;
                    break;
                case 4:
                    Norm5 = formattedNorm;
                    break;
            }
        }

        /// <summary>
        /// Stored as given, with no formatting and no dash for null.
        /// </summary>
        public void SetMeasureUnit(string measureUnit, int index)
        {
            switch (index)
            {
                case 0:
                    MeasureUnit1 = measureUnit;
                    break;
                case 1:
                    MeasureUnit2 = measureUnit;
                    break;
                case 2:
                    MeasureUnit3 = measureUnit;
                    break;
                case 3:
                    MeasureUnit4 = measureUnit;
                    break;
                case 4:
                    MeasureUnit5 = measureUnit;
                    break;
            }
        }

        /// <summary>
        /// Follows the same slot rule as SetNorm; a null price prints as "-".
        /// </summary>
        public void SetPrice(decimal? price, int index)
        {
            string formattedPrice = FormatPrice(price);
            switch (index)
            {
                case 0:
                    Price1 = formattedPrice;
                    break;
                case 1:
                    Price2 = formattedPrice;
                    break;
                case 2:
                    Price3 = formattedPrice;
                    break;
                case 3:
                    Price4 = formattedPrice;
                    break;
                case 4:
                    Price5 = formattedPrice;
                    break;
            }
        }

        public void SetSum(decimal? sum, int index)
        {
            string formatSum = FormatSum(sum);
            switch (index)
            {
                case 0:
                    Sum1 = formatSum;
                    break;
                case 1:
                    Sum2 = formatSum;
                    break;
                case 2:
                    Sum3 = formatSum;
                    break;
                case 3:
                    Sum4 = formatSum;
                    break;
                case 4:
                    Sum5 = formatSum;
                    break;
            }
        }

        /// <summary>
        /// Norms use GuiSettings.AmountsFormatString while prices and sums use MoneyFormatString,
        /// so quantities and money follow separate format settings.
        /// </summary>
        private static string FormatNorm(decimal? norm)
        {
            return norm == null ? "-" : ((decimal)norm).ToString(GuiSettings.AmountsFormatString);
        }

        private static string FormatPrice(decimal? price)
        {
            return price == null ? "-" : ((decimal)price).ToString(GuiSettings.MoneyFormatString);
        }

        /// <summary>
        /// Delegates to FormatPrice, so any change there also changes how sums print.
        /// </summary>
        private static string FormatSum(decimal? sum)
        {
            return FormatPrice(sum);
        }
    }
}
