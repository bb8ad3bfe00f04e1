/*
 * Whole-number parser: accepts int, short or parseable strings, checks them against the shared
 * bounds, shows and masks them with "n0", and leaves key events untouched.
 */
using System;
using DevExpress.XtraEditors.Mask;

using Brarovo.Framework.Data;

namespace Brarovo.Framework.UI.Common
{
    public class BrarovoTextEditIntegerParser : BrarovoTextEditBaseParser
    {
        /// <summary>
        /// Strings go to the string overload; int and short are checked against both bounds and the
        /// sign rule, so -5 fails when AllowNegativNumber is false. Every other type, including
        /// null, long and decimal, is invalid.
        /// </summary>
        public override bool ValueIsValid(object value)
        {
            if (value is string)
                return ValueIsValid((string) value);
            if (value is int || value is short)
            {
                int val = Convert.ToInt32(value);
                return val <= MaxDecimalValue && val >= MinDecimalValue && (val >= 0 || AllowNegativNumber);
            }
            return false;
        }

        /// <summary>
        /// int.TryParse with its default style takes no group separators, so "12" gives 12 while "1
        /// 000", "12.5" and null all give 0.
        /// </summary>
        protected static int GetInt(object value)
        {
            if (value is int || value is short)
                return Convert.ToInt32(value);
            int val;
            if (value is string && int.TryParse(value as string, out val))
                return val;
            return 0;
        }

        public override DataType DataType
        {
            get { return DataType.Integer; }
        }

        /// <summary>
        /// "n0" prints whole numbers with the current culture's group separators and is used both
        /// for display and as the edit mask.
        /// </summary>
        private string Format
        {
            get
            {
                    return "n0";
            }
        }

        public override int DecimalDigits
        {
            get
            {
                    return 0;
            }
        }

        /// <summary>
        /// Only an empty string maps to null, keeping an empty field apart from 0; null itself goes
        /// through GetInt and becomes 0.
        /// </summary>
        protected override object GetValueInternal(object value)
        {
            if (value as string == "") return null;
            return GetInt(value);
        }

        /// <summary>
        /// No key filtering here; RefreshParser installs the numeric mask from GetMask for this
        /// type.
        /// </summary>
        public override void KeyPressed(System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// b is ignored; a null or unparsable value shows as "0".
        /// </summary>
        protected override string ShowValueInternal(bool b, object value)
        {
            return GetInt(value).ToString(Format);
        }

        /// <summary>
        /// Unlike GetInt, a failed parse gives null rather than 0.
        /// </summary>
        public override object TextToValue(string text)
        {
            int val;
            if (int.TryParse(text, out val))
                return val;
            return null;
        }

        /// <summary>
        /// Checks parsing and the two bounds; the sign rule is applied only in the object overload
        /// for int and short values.
        /// </summary>
        public override bool ValueIsValid(string Text)
        {
            int val;
            var res = int.TryParse(Text, out val);
            return res && val <= MaxDecimalValue && val >= MinDecimalValue;
        }

        public override void KeyDown(System.Windows.Forms.KeyEventArgs e)
        {
        }

        internal override MaskProperties GetMask()
        {
            var mask = base.GetMask();
            mask.MaskType = MaskType.Numeric;
            mask.EditMask = Format;
            return mask;
        }
    }
}
