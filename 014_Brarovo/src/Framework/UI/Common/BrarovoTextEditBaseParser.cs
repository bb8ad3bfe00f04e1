/*
 * Abstract contract for the editor's parsers: each converts raw edit values, formats display text,
 * checks values against bounds and sign, reacts to keys and supplies an input mask. Instances come
 * two ways: CreateParser builds a new one per call, while the static Parsers dictionary holds one
 * instance per DataType that is shared by every caller. Bounds and flags are plain mutable fields
 * that RefreshParser copies from a repository item, so on a shared instance they are seen by every
 * item still holding it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;

using Brarovo.Framework.Common;
using Brarovo.Framework.Data;

namespace Brarovo.Framework.UI.Common
{
    public abstract class BrarovoTextEditBaseParser
    {
        private static readonly Dictionary<DataType, BrarovoTextEditBaseParser> parsers;

        /// <summary>
        /// These defaults equal the repository item's MaxDecimalValueDefault,
        /// MinDecimalValueDefault and AllowNegativNumberDefault, so a parser behaves the same
        /// before RefreshParser copies real settings into it.
        /// </summary>
        private decimal maxDecimalValue = 100000000;
        private decimal minDecimalValue = -100000000;
        private bool allowNegativNumber = true;
        private DefaultBoolean allowNullForNumber;

        protected const string groupSeparator = " ";
        protected const int groupSize = 3;

        protected BrarovoTextEditBaseParser()
        {
        }

        /// <summary>
        /// Returns a new instance on each call and covers the same types as the dictionary below;
        /// any other DataType throws ArgumentOutOfRangeException.
        /// </summary>
        public static BrarovoTextEditBaseParser CreateParser(DataType type)
        {
            switch (type)
            {
                case DataType.Text:
                    return new BrarovoTextEditTextParser();
                case DataType.Amount:
                    return new BrarovoTextEditAmountParser();
                case DataType.Sum:
                    return new BrarovoTextEditSumParser();
                case DataType.Integer:
                    return new BrarovoTextEditIntegerParser();
                case DataType.Decimal:
                    return new BrarovoTextEditDecimalParser();
                case DataType.AmountSpecial:
                    return new BrarovoTextEditAmountSpecialParser();
                case DataType.Percent:
                    return new BrarovoTextEditPercentParser();
                case DataType.PercentSpecial:
                    return new BrarovoTextEditPercentParserSpecial();
                case DataType.DecimalWithInvalidInputHandler:
                    return new BrarovoTextEditDecimalParserWithInvalidInputHandler();
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Builds exactly one instance per type; these are the instances a repository item starts
        /// with before RefreshParser gives it its own.
        /// </summary>
        static BrarovoTextEditBaseParser()
        {
            parsers = new Dictionary<DataType, BrarovoTextEditBaseParser>
            {
                [DataType.Text] = new BrarovoTextEditTextParser(),
                [DataType.Amount] = new BrarovoTextEditAmountParser(),
                [DataType.Sum] = new BrarovoTextEditSumParser(),
                [DataType.Integer] = new BrarovoTextEditIntegerParser(),
                [DataType.Decimal] = new BrarovoTextEditDecimalParser(),
                [DataType.AmountSpecial] = new BrarovoTextEditAmountSpecialParser(),
                [DataType.Percent] = new BrarovoTextEditPercentParser(),
                [DataType.PercentSpecial] = new BrarovoTextEditPercentParserSpecial(),
                [DataType.DecimalWithInvalidInputHandler] = new BrarovoTextEditDecimalParserWithInvalidInputHandler()
            };
        }

        /// <summary>
        /// Exposes the dictionary itself, so callers can read or replace entries, and they share
        /// its instances.
        /// </summary>
        public static Dictionary<DataType, BrarovoTextEditBaseParser> Parsers
        {
            get { return parsers; }
        }

        public decimal MaxDecimalValue
        {
            get { return maxDecimalValue; }
            set { maxDecimalValue = value; }
        }

        public decimal MinDecimalValue
        {
            get { return minDecimalValue; }
            set { minDecimalValue = value; }
        }

        public bool AllowNegativNumber
        {
            get { return allowNegativNumber; }
            set { allowNegativNumber = value; }
        }

        public DefaultBoolean AllowNullForNumber
        {
            get { return allowNullForNumber; }
            set { allowNullForNumber = value; }
        }

        public object GetValue(object value)
        {
            return GetValueInternal(value);
        }

        public string ShowValue(object value)
        {
            return ShowValue(false, value);
        }

        /// <summary>
        /// The one-argument overload passes false as b; both lead to the subclass's
        /// ShowValueInternal.
        /// </summary>
        public string ShowValue(bool b, object value)
        {
            return ShowValueInternal(b, value);
        }

        public abstract int DecimalDigits { get; }

        public abstract DataType DataType { get; }

        /// <summary>
        /// TextToValue and the two ValueIsValid overloads let the editor test and convert text or
        /// values without changing what is stored.
        /// </summary>
        public abstract object TextToValue(string text);

        public abstract bool ValueIsValid(string Text);

        public abstract bool ValueIsValid(object value);

        protected abstract object GetValueInternal(object value);

        public abstract void KeyPressed(KeyPressEventArgs e);

        protected abstract string ShowValueInternal(bool b, object value);

        public abstract void KeyDown(KeyEventArgs e);

        /// <summary>
        /// Returns an empty mask by default; RefreshParser assigns the result for every DataType
        /// except Text.
        /// </summary>
        internal virtual MaskProperties GetMask()
        {
            return new MaskProperties();
        }
    }
}
