/*
 * Parser for DataType.Sum whose decimal places follow CurrencyHelper.GetMoneyPrecision at run time
 * and are fixed at 2 when VsHelper reports design time.
 */
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;

namespace Brarovo.Framework.UI.Common
{
    public class BrarovoTextEditSumParser : BrarovoTextEditSumParserBase
    {
        public override DataType DataType
        {
            get
            {
                return DataType.Sum;
            }
        }

        public override int DecimalDigits
        {
            get
            {
                return Brarovo.Common.VsHelper.IsDesigntime 
                    ? 2 
                    : CurrencyHelper.GetMoneyPrecision();
            }
        }
    }
}
