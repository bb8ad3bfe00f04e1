/*
 * An immutable row for the DevAct report: a product name and eight decimal amounts, in three
 * numbered in/out pairs and a Res pair, each returned exactly as passed to the constructor.
 */
namespace Brarovo.UI.PrintTemplates.Documents.DevAct
{
    /// <summary>
    /// Nothing here derives AmountInRes or AmountOutRes from the numbered pairs, so the caller must
    /// supply totals that agree with them.
    /// </summary>
    public class DevActTemplateItem
    {
        private readonly string productName;
        private readonly decimal amountIn1;
        private readonly decimal amountOut1;
        private readonly decimal amountIn2;
        private readonly decimal amountOut2;
        private readonly decimal amountIn3;
        private readonly decimal amountOut3;
        private readonly decimal amountInRes;
        private readonly decimal amountOutRes;

        /// <summary>
        /// Takes the values in the same order as the fields. The eight decimals share one type, so
        /// passing two of them in swapped positions still compiles and only shows up in the printed
        /// figures.
        /// </summary>
        public DevActTemplateItem(string productName, decimal amountIn1, decimal amountOut1, decimal amountIn2, decimal amountOut2, decimal amountIn3, decimal amountOut3, decimal amountInRes, decimal amountOutRes)
        {
            this.productName = productName;
            this.amountIn1 = amountIn1;
            this.amountOut1 = amountOut1;
            this.amountIn2 = amountIn2;
            this.amountOut2 = amountOut2;
            this.amountIn3 = amountIn3;
            this.amountOut3 = amountOut3;
            this.amountInRes = amountInRes;
            this.amountOutRes = amountOutRes;
        }

        public string ProductName => productName;

        public decimal AmountIn1 => amountIn1;

        public decimal AmountOut1 => amountOut1;

        public decimal AmountIn2 => amountIn2;

        public decimal AmountOut2 => amountOut2;

        public decimal AmountIn3 => amountIn3;

        public decimal AmountOut3 => amountOut3;

        public decimal AmountInRes => amountInRes;

        public decimal AmountOutRes => amountOutRes;
    }
}
