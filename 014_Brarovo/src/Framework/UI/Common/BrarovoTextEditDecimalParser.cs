using System;

using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;

namespace Brarovo.Framework.UI.Common
{
    public class BrarovoTextEditDecimalParser : BrarovoTextEditSumParserBase
    {
        public override DataType DataType
        {
            get { return DataType.Decimal; }
        }

        public override int DecimalDigits
        {
            get
            {
                // Four decimal places, the most a decimal editor's format shows (a currency rate's "n4").
                return 4;
            }
        }
    }
}
