/*
 * Immutable row of the OP12 print form: the constructor stores ten values exactly as given and
 * each property returns one of them, so nothing is computed or checked here.
 */
namespace Brarovo.UI.PrintTemplates.Documents.OP12
{
    /// <summary>
    /// Данные по списанию в печатную форму
    /// </summary>
    public sealed class OP12TemplateItem
    {
        private readonly int num;
        private readonly string calcNum;
        /// <summary>
        /// No argument is validated, so null strings and zero or negative amounts reach the report
        /// exactly as passed.
        /// </summary>
        private readonly string name;
        private readonly string code;
        private readonly decimal count;
        private readonly decimal factPrice;
        private readonly decimal factSum;
        private readonly decimal salePrice;
        private readonly decimal saleSum;
        private readonly string comment;

        /// <summary>
        /// FactSum and SaleSum are not derived from Count and the prices, so the caller must pass
        /// totals that already agree. For example, count 3 at salePrice 40 needs saleSum 120 for
        /// the printed row to add up.
        /// </summary>
        public OP12TemplateItem(int num, string calcNum, string name, string code, decimal count, decimal factPrice, decimal factSum, decimal salePrice,
            decimal saleSum, string comment)
        {
            this.num = num;
            this.calcNum = calcNum;
            this.name = name;
            this.code = code;
            this.count = count;
            this.factPrice = factPrice;
            this.factSum = factSum;
            this.salePrice = salePrice;
            this.saleSum = saleSum;
            this.comment = comment;
        }

        #region Properties

        public int Num
        {
            get { return num; }
        }

        /// <summary>
        /// Номер калькуляционной карты для данного блюда.
        /// </summary>
        public string CalcNum
        {
            get { return calcNum; }
        }

        public string Name
        {
            get { return name; }
        }

        public string Code
        {
            get { return code; }
        }

        public decimal Count
        {
            get { return count; }
        }

        public decimal FactPrice
        {
            get { return factPrice; }
        }

        public decimal FactSum
        {
            get { return factSum; }
        }

        public decimal SalePrice
        {
            get { return salePrice; }
        }

        public decimal SaleSum
        {
            get { return saleSum; }
        }

        public string Comment
        {
            get { return comment; }
        }

        #endregion
    }
}
