/*
 * Decimal parser that also implements IBrarovoTextEditParserWithInvalidInputHandler, so on focus
 * loss the editor asks it for a substitute value instead of writing MinDecimalValue.
 */
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;

namespace Brarovo.Framework.UI.Common
{
    public class BrarovoTextEditDecimalParserWithInvalidInputHandler : BrarovoTextEditDecimalParser, IBrarovoTextEditParserWithInvalidInputHandler
    {
        public override DataType DataType
        {
            get { return DataType.DecimalWithInvalidInputHandler; }
        }

        /// <summary>
        /// A decimal has its sign flipped when it is negative and negatives are off (-250 becomes
        /// 250), then goes with both bounds to MathUtil.Clamp; any non-decimal value, including
        /// null, gives null.
        /// </summary>
        public object GetValueForInvalidInput(object value)
        {
            if (value is decimal)
            {
                var v = (decimal) value;
                if (v < decimal.Zero && !AllowNegativNumber)
                    v = -v;
                return MathUtil.Clamp(v, MinDecimalValue, MaxDecimalValue);
            }

            return null;
        }
    }
}
