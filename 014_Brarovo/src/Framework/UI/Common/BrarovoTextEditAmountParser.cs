/*
 * Sum-style parser for DataType.Amount that shows three decimal places; parsing and validation
 * come from BrarovoTextEditSumParserBase.
 */
using Brarovo.Framework.Data;

namespace Brarovo.Framework.UI.Common
{
    public class BrarovoTextEditAmountParser : BrarovoTextEditSumParserBase
    {
        public override DataType DataType
        {
            get { return DataType.Amount; }
        }

        public override int DecimalDigits
        {
            get
            {
                return 3;
            }
        }
    }
}
