/*
 * Parser for DataType.AmountSpecial that inherits the invalid-input substitution of its decimal
 * base and shows four decimal places.
 */
using Brarovo.Framework.Data;

namespace Brarovo.Framework.UI.Common
{
    public class BrarovoTextEditAmountSpecialParser : BrarovoTextEditDecimalParserWithInvalidInputHandler
    {
        public override DataType DataType
        {
            get { return DataType.AmountSpecial; }
        }

        public override int DecimalDigits
        {
            get { return 4; }
        }
    }
}
