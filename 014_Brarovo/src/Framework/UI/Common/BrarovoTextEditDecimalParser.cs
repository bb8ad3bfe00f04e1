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
                        // Decimal places are fixed at zero for this type.
                        return 0;
            }
        }
    }
}
