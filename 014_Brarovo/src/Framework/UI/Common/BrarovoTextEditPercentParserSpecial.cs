/*
 * Parser for DataType.PercentSpecial with two decimal places like Percent, but with FormatLetter
 * overridden to "p", the .NET percent format letter.
 */
using Brarovo.Framework.Data;

namespace Brarovo.Framework.UI.Common
{
    class BrarovoTextEditPercentParserSpecial : BrarovoTextEditSumParserBase
    {
        public override DataType DataType
        {
            get { return DataType.PercentSpecial; }
        }

        protected override string FormatLetter
        {
            get
            {
                return "p";
            }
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
