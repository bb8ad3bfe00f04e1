using System.Windows.Forms;

namespace Brarovo.Framework.UI.Common
{
    /// <summary>
    /// Parser of plain text: every text is valid and is kept as typed.
    /// </summary>
    public class BrarovoTextEditTextParser : BrarovoTextEditBaseParser
    {
        public override int DecimalDigits
        {
            get { return 0; }
        }

        public override DataType DataType
        {
            get { return DataType.Text; }
        }

        public override object TextToValue(string text)
        {
            return text;
        }

        public override bool ValueIsValid(string Text)
        {
            return true;
        }

        public override bool ValueIsValid(object value)
        {
            return true;
        }

        protected override object GetValueInternal(object value)
        {
            return value;
        }

        public override void KeyPressed(KeyPressEventArgs e)
        {
        }

        protected override string ShowValueInternal(bool b, object value)
        {
            return value == null ? string.Empty : value.ToString();
        }

        public override void KeyDown(KeyEventArgs e)
        {
        }
    }
}
