using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;

namespace Brarovo.Framework.UI.Common
{
    /// <summary>
    /// Parser of decimal numbers (sums, quantities, percents): the type says how many decimal
    /// places are shown. Digits are grouped by threes with a space; a point and a comma are both
    /// taken as the decimal separator.
    /// </summary>
    public abstract class BrarovoTextEditSumParserBase : BrarovoTextEditBaseParser
    {
        private NumberFormatInfo NumberFormat
        {
            get
            {
                var format = (NumberFormatInfo)CultureInfo.CurrentCulture.NumberFormat.Clone();
                format.NumberGroupSeparator = groupSeparator;
                format.NumberGroupSizes = new[] { groupSize };
                return format;
            }
        }

        /// <summary>
        /// The standard numeric format letter the value is shown with ("n" for a plain number).
        /// </summary>
        protected virtual string FormatLetter
        {
            get { return "n"; }
        }

        private string Format
        {
            get { return FormatLetter + DecimalDigits.ToString(CultureInfo.InvariantCulture); }
        }

        public override object TextToValue(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return null;
            }

            var separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            var normalized = text.Replace(groupSeparator, string.Empty).Replace("\u00a0", string.Empty)
                .Replace(",", separator).Replace(".", separator);
            decimal value;
            return decimal.TryParse(normalized, NumberStyles.Number, CultureInfo.CurrentCulture, out value) ? (object)value : null;
        }

        public override bool ValueIsValid(string Text)
        {
            if (string.IsNullOrWhiteSpace(Text))
            {
                return AllowNullForNumber != DefaultBoolean.False;
            }

            var value = TextToValue(Text);
            return value != null && ValueIsValid(value);
        }

        public override bool ValueIsValid(object value)
        {
            if (value is string)
            {
                return ValueIsValid((string)value);
            }

            if (value == null)
            {
                return AllowNullForNumber != DefaultBoolean.False;
            }

            decimal number;
            try
            {
                number = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
            }
            catch (Exception ex) when (ex is InvalidCastException || ex is FormatException || ex is OverflowException)
            {
                return false;
            }

            return number <= MaxDecimalValue && number >= MinDecimalValue && (number >= 0 || AllowNegativNumber);
        }

        /// <summary>
        /// The number rounded to the type's decimal places; an empty text gives null, or 0 where
        /// the editor takes no empty value (as the integer parser reads what it cannot read).
        /// </summary>
        protected override object GetValueInternal(object value)
        {
            var text = value as string;
            if (text != null)
            {
                value = TextToValue(text);
            }

            if (value == null)
            {
                return AllowNullForNumber == DefaultBoolean.False ? (object)0m : null;
            }

            try
            {
                return Math.Round(Convert.ToDecimal(value, CultureInfo.InvariantCulture), DecimalDigits, MidpointRounding.AwayFromZero);
            }
            catch (Exception ex) when (ex is InvalidCastException || ex is FormatException || ex is OverflowException)
            {
                return null;
            }
        }

        protected override string ShowValueInternal(bool b, object value)
        {
            var number = GetValueInternal(value);
            return number == null ? string.Empty : ((decimal)number).ToString(Format, NumberFormat);
        }

        /// <summary>
        /// A point or a comma becomes the culture's decimal separator; a minus is refused when
        /// negative numbers are not allowed.
        /// </summary>
        public override void KeyPressed(KeyPressEventArgs e)
        {
            if (e.KeyChar == '.' || e.KeyChar == ',')
            {
                e.KeyChar = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
            }
            else if (e.KeyChar == '-' && !AllowNegativNumber)
            {
                e.Handled = true;
            }
        }

        public override void KeyDown(KeyEventArgs e)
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
