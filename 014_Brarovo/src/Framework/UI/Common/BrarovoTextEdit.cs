/*
 * A DevExpress TextEdit whose value handling is handed to a parser held by its
 * RepositoryItemBrarovoTextEdit. EditValue, Text and key input all pass through Properties.Parser,
 * so the parser for the current DataType decides what is stored, what is shown and which keys are
 * acted on. The designer properties here only forward to Properties. The Changed event from
 * Properties re-renders the text, and PropertiesAssigned can empty the field. On losing focus, an
 * invalid value is either kept, replaced by the parser's own substitute, or set to
 * MinDecimalValue, depending on the parser type.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;

using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;
using Brarovo.Framework.Properties;

namespace Brarovo.Framework.UI.Common
{
    /// <summary>
    /// Текстовое поле для ввода специальных типов данных
    /// </summary>
    public class BrarovoTextEdit : TextEdit
    {
        public const char DecimalSeparator = ',';

        /// <summary>
        /// Показывает, нужно ли выделять весь текст при отпускании мыши после Validating
        /// </summary>
        private bool shouldSelectAllOnMouseUp = true;

        /// <summary>
        /// Registers the editor name, this control and its repository item with the DevExpress
        /// editor registry before any instance is built, so EditorTypeName resolves to
        /// RepositoryItemBrarovoTextEdit.
        /// </summary>
        static BrarovoTextEdit()
        {
            RepositoryItemBrarovoTextEdit.RegisterBrarovoTextEdit();
        }

        public BrarovoTextEdit()
        {
            // Attaches every handler once, at construction, to both the control's events and the
            // matching events of Properties.
            UpdateEvents();
        }

        /// <summary>
        /// Must stay equal to the name used at registration, or the registry cannot pair this
        /// control with its repository item.
        /// </summary>
        public override string EditorTypeName
        {
            get { return RepositoryItemBrarovoTextEdit.BrarovoTextEditName; }
        }

        /// <summary>
        /// true, если необходимо не проверять значения при потере фокуса. По умолчанию - false.
        /// </summary>
        public bool DisableValidationOnLostFocus
        {
            get;
            set;
        }

        /// <summary>
        /// Both directions go through Parser.GetValue, so callers always see the parser's type;
        /// with the integer parser, "" becomes null, "12" becomes 12, and "12.5" or null become 0.
        /// </summary>
        public override object EditValue
        {
            get
            {
                return Properties.Parser.GetValue(base.EditValue);
            }
            set
            {
                base.EditValue = Properties.Parser.GetValue(value);
            }
        }

        /// <summary>
        /// This and the following designer properties store nothing here; they read and write
        /// Properties, whose setters raise Changed. They are hidden from serialization because
        /// Properties is serialized as Content, so each value is written once.
        /// </summary>
        [Description("Разрешается ввод null-значений")]
        [Category("Contoso")]
        [DefaultValue(DefaultBoolean.Default)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DefaultBoolean AllowNullInput
        {
            get { return Properties.AllowNullInput; }
            set { Properties.AllowNullInput = value; }
        }

        /// <summary>
        /// The setter on Properties only stores the type and raises Changed; the parser itself
        /// follows the new type only when RefreshParser runs, through Assign or
        /// OnPropertiesChanged.
        /// </summary>
        [Description("Тип данных")]
        [Category("Contoso")]
        [DefaultValue(DataType.Text)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataType DataType
        {
            get { return Properties.DataType; }
            set { Properties.DataType = value; }
        }

        /// <summary>
        /// Also read directly by the KeyPress handler, which drops a typed '-' when this is false.
        /// </summary>
        [Description("Допускаются отрицательные значения")]
        [Category("Contoso")]
        [DefaultValue(RepositoryItemBrarovoTextEdit.AllowNegativNumberDefault)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AllowNegativNumber
        {
            get { return Properties.AllowNegativNumber; }
            set { Properties.AllowNegativNumber = value; }
        }

        /// <summary>
        /// Read in Properties_PropertiesAssigned: when true, each Assign on Properties empties the
        /// text and the value.
        /// </summary>
        [Description("Сброс значения при других свойств")]
        [Category("Contoso")]
        [DefaultValue(RepositoryItemBrarovoTextEdit.ClearValueOnProprtiesChangeDefault)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ClearValueOnProprtiesChange 
        { 
            get 
            { 
                return Properties.ClearValueOnProprtiesChange;
            } 
            set
            { 
                Properties.ClearValueOnProprtiesChange = value;
            }
        }

        /// <summary>
        /// Read in OnGotFocus; the Enter handler selects the whole text whatever this is set to.
        /// </summary>
        [Description("Выделение всего текста при получении фокуса")]
        [Category("Contoso")]
        [DefaultValue(RepositoryItemBrarovoTextEdit.SelectAllOnEnterDefault)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool SelectAllOnEnter 
        { 
            get 
            { 
                return Properties.SelectAllOnEnter; 
            } 
            set
            {
                Properties.SelectAllOnEnter = value;
            }
        }

        [Description("Текст заголовка ошибки")]
        [Category("Contoso")]
        [LocalizedDefaultValue("RepositoryItemBrarovoTextEditInputError", typeof(Resources))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ErrorCaption 
        { 
            get
            {
                return Properties.ErrorCaption;
            }
            set
            {
                Properties.ErrorCaption = value;
            }
        }

        [Description("Текст ошибки")]
        [Category("Contoso")]
        [LocalizedDefaultValue("RepositoryItemBrarovoTextEditEnteredIncorrectData", typeof(Resources))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ErrorMessage 
        { 
            get
            {
                return Properties.ErrorMessage;
            }
            set
            {
                Properties.ErrorMessage = value;
            }
        }

        /// <summary>
        /// Unlike most setters on Properties, this one also runs OnPropertiesChanged, so the
        /// parser's bound is updated at once.
        /// </summary>
        [Description("Максимальное значение при вводе дробных чисел")]
        [Category("Contoso")]
        [DefaultValue(typeof(decimal), RepositoryItemBrarovoTextEdit.MaxDecimalValueDefault)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal MaxDecimalValue 
        { 
            get
            {
                return Properties.MaxDecimalValue;
            }
            set
            {
                Properties.MaxDecimalValue = value;
            }
        }

        /// <summary>
        /// Besides bounding input, this is the fallback value OnLostFocus writes for an invalid
        /// value from the integer or decimal parser.
        /// </summary>
        [Description("Минимальное значение при вводе дробных чисел")]
        [Category("Contoso")]
        [DefaultValue(typeof(decimal), RepositoryItemBrarovoTextEdit.MinDecimalValueDefault)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal MinDecimalValue 
        { 
            get
            {
                return Properties.MinDecimalValue;
            }
            set
            {
                Properties.MinDecimalValue = value;
            }
        }

        /// <summary>
        /// Hides TextEdit.MaxLength so the designer sees the default of 100 taken from Properties.
        /// </summary>
        [Description("Максимальная длина данных")]
        [Category("Contoso")]
        [DefaultValue(RepositoryItemBrarovoTextEdit.MaxLengthDefault)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new int MaxLength 
        { 
            get
            {
                return Properties.MaxLength;
            }
            set
            {
                Properties.MaxLength = value;
            }
        }

        /// <summary>
        /// The getter formats base.EditValue rather than returning raw text. The setter rejects
        /// text the parser finds invalid: with the integer parser, "abc" fails ValueIsValid, so
        /// EditValue becomes null, and ShowValue(null) shows 0 formatted with "n0", which is "0".
        /// </summary>
        public override string Text
        {
            get
            {
                return Properties.Parser.ShowValue(base.EditValue);
            }
            set
            {
                base.Text = value;
                if (!Properties.Parser.ValueIsValid(value))
                {
                    base.EditValue = null;
                    base.Text = Properties.Parser.ShowValue(base.EditValue);
                }
            }
        }

        /// <summary>
        /// Comes from the current parser, for example 3 for Amount, 4 for Decimal and 0 for
        /// Integer.
        /// </summary>
        public int DecimalDigits
        {
            get
            {
                return Properties.Parser.DecimalDigits;
            }
        }

        /// <summary>
        /// Uses an as-cast, so it gives null if the repository item is of any other type; every
        /// member here relies on the registration producing RepositoryItemBrarovoTextEdit.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemBrarovoTextEdit Properties
        {
            get { return base.Properties as RepositoryItemBrarovoTextEdit; }
        }

        /// <summary>
        /// Properties.Changed re-renders the text after a setting changes; PropertiesAssigned fires
        /// at the end of each Assign on Properties.
        /// </summary>
        private void UpdateEvents()
        {
            KeyDown += BrarovoTextEdit_KeyDown;
            KeyPress += BrarovoTextEdit_KeyPress;
            Enter += BrarovoTextEdit_Enter;
            Validating += BrarovoTextEdit_Validating;
            MouseUp += BrarovoTextEdit_MouseUp;
            Properties.Changed += Properties_Changed;
            Properties.KeyPress += BrarovoTextEdit_KeyPress;
            Properties.KeyDown += BrarovoTextEdit_KeyDown;
            Properties.Enter += BrarovoTextEdit_Enter;
            Properties.Validating += BrarovoTextEdit_Validating;
            Properties.MouseUp += BrarovoTextEdit_MouseUp;
            Properties.PropertiesAssigned += Properties_PropertiesAssigned;
        }

        /// <summary>
        /// Selection is made before the base handler runs, and only when SelectAllOnEnter is on.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            if (Properties.SelectAllOnEnter)
            {
                SelectAll();
            }
            base.OnGotFocus(e);
        }

        /// <summary>
        /// True only while Properties_PropertiesAssigned empties the field, so a focus loss during
        /// that clearing keeps the empty value instead of replacing it.
        /// </summary>
        private bool suppresCheckValue;

        /// <summary>
        /// Runs from the finally block of Assign, so it fires even when the source item is of a
        /// different type.
        /// </summary>
        private void Properties_PropertiesAssigned(object sender, EventArgs e)
        {
            if (Properties.ClearValueOnProprtiesChange)
            {
                suppresCheckValue = true;
                base.Text = "";
                base.EditValue = null;
                suppresCheckValue = false;
            }
        }

        /// <summary>
        /// Writes base.Text so the Text setter's validity check and its reset to null are bypassed;
        /// the normalized EditValue is simply re-rendered with the current parser and settings.
        /// </summary>
        private void Properties_Changed(object sender, EventArgs e)
        {
            base.Text = Properties.Parser.ShowValue(EditValue);
        }

        private void BrarovoTextEdit_KeyDown(object sender, KeyEventArgs e)
        {
            Properties.Parser.KeyDown(e);
        }

        /// <summary>
        /// The sign check runs before the parser so a '-' is dropped without the parser seeing it;
        /// all other characters go to Parser.KeyPressed, which does nothing for the integer parser.
        /// </summary>
        private void BrarovoTextEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Properties.AllowNegativNumber && e.KeyChar == '-')
            {
                e.Handled = true;
            }
            else
            {
                Properties.Parser.KeyPressed(e);
            }
        }

        /// <summary>
        /// Selects the whole text on every Enter, independent of SelectAllOnEnter.
        /// </summary>
        private void BrarovoTextEdit_Enter(object sender, EventArgs e)
        {
            SelectionStart = 0;
            SelectionLength = base.Text.Length;
        }

        /// <summary>
        /// Re-arms select-all for the next mouse-up, which restores it after the click that caused
        /// validation.
        /// </summary>
        private void BrarovoTextEdit_Validating(object sender, CancelEventArgs e)
        {
            shouldSelectAllOnMouseUp = true;
        }

        /// <summary>
        /// Only the first mouse-up after validation (or after construction, since the flag starts
        /// true) acts, and only if the click left no selection; a dragged selection is kept and
        /// later clicks place the caret normally.
        /// </summary>
        private void BrarovoTextEdit_MouseUp(object sender, MouseEventArgs e)
        {
            if (shouldSelectAllOnMouseUp)
            {
                shouldSelectAllOnMouseUp = false;
                if (SelectionLength == 0)
                {
                    SelectAll();
                }
            }
        }

        /// <summary>
        /// Checks run in this order: validation turned off, value valid or clearing in progress,
        /// then a replacement by parser type. The interface test must come before the decimal one
        /// because BrarovoTextEditDecimalParserWithInvalidInputHandler derives from
        /// BrarovoTextEditDecimalParser. Parsers outside these branches keep their value. In the
        /// replacement branches, base.OnLostFocus is not called; the display is only refreshed.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            if (DisableValidationOnLostFocus)
            {
                base.OnLostFocus(e);
                return;
            }

            if (suppresCheckValue || Properties.Parser.ValueIsValid(base.EditValue))
            {
                base.OnLostFocus(e);
            }
            else if (Properties.Parser is IBrarovoTextEditParserWithInvalidInputHandler withHandlerParser)
            {
                EditValue = withHandlerParser.GetValueForInvalidInput(base.EditValue);
            }
            else if (Properties.Parser is BrarovoTextEditIntegerParser)
            {
                // The decimal-to-int cast truncates toward zero, so -5.7 becomes -5, and it throws
                // OverflowException if the bound lies outside the int range; with default bounds
                // an invalid integer becomes -100000000.
                EditValue = (int) MinDecimalValue;
            }
            else if (Properties.Parser is BrarovoTextEditDecimalParser)
            {
                EditValue = MinDecimalValue;
            }
            UpdateDisplayText();
        }

        /// <summary>
        /// Normalizes the stored value on each text change before TextChanged handlers run, so they
        /// read a parser-typed value.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.EditValue = Properties.Parser.GetValue(base.EditValue);
            base.OnTextChanged(e);
        }

        /// <summary>
        /// A modified editor goes through the standard validation; an unmodified one returns true
        /// unless force is set, in which case Validating is raised by hand and any handler setting
        /// Cancel makes the result false, otherwise Validated follows.
        /// </summary>
        public bool DoValidate(bool force)
        {
            if (IsModified)
            {
                return DoValidate();
            }
            if (!force)
            {
                return true;
            }
            var cancelEventArgs = new CancelEventArgs();
            OnValidating(cancelEventArgs);
            if (cancelEventArgs.Cancel)
            {
                return false;
            }
            OnValidated(EventArgs.Empty);
            return true;
        }

        /// <summary>
        /// Marks the field as wrongly filled (a light red background) or restores the normal window background.
        /// </summary>
        public void SetTextBackColor(bool isError)
        {
            // Changes only the colour; the value and the validation state are not touched.
            BackColor = isError ? System.Drawing.Color.FromArgb(255, 205, 210) : System.Drawing.SystemColors.Window;
        }
    }
}
