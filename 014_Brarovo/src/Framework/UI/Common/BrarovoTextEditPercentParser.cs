/*
 * Sum-style parser for DataType.Percent that shows two decimal places.
 */
using Brarovo.Framework.Data;

namespace Brarovo.Framework.UI.Common
{
    class BrarovoTextEditPercentParser : BrarovoTextEditSumParserBase
    {
        public override DataType DataType
        {
            get { return DataType.Percent; }
        }

        public override int DecimalDigits
        {
            get
            {
                return 2;
            }
        }
    }
}
