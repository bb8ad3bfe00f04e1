/*
 * DevExpress repository item that stores the settings of BrarovoTextEdit and owns the parser for
 * its DataType. Each setter stores its value and calls FireChanged, which first raises Changed
 * (the editor re-renders on it); the bound setters also run OnPropertiesChanged, which refreshes
 * the parser under the isInUpdate guard. Assign copies another item's settings, then calls
 * RefreshParser and raises PropertiesAssigned. RefreshParser keeps the parser matched to DataType,
 * pushes bounds and flags into it and picks the input mask.
 */
using System;
using System.ComponentModel;

using DevExpress.Accessibility;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.Properties;

namespace Brarovo.Framework.UI.Common
{
    [UserRepositoryItem("RegisterBrarovoTextEdit")]
    public sealed class RepositoryItemBrarovoTextEdit : RepositoryItemTextEdit
    {
        #region Доменные константы

        /// <summary>
        /// Must match EditorTypeName in both this item and the editor, and the name passed to
        /// registration.
        /// </summary>
        public const string BrarovoTextEditName = "BrarovoTextEdit";

        /// <summary>
        /// Kept as a string because DefaultValue(typeof(decimal), ...) takes the value as text; the
        /// constructor converts it with decimal.Parse.
        /// </summary>
        public const string MaxDecimalValueDefault = "100000000"; // 100000000

        public const string MinDecimalValueDefault = "-100000000";

        public const bool AllowNegativNumberDefault = true;

        public const bool SelectAllOnEnterDefault = true;

        public const DataType DataTypeDefault = DataType.Text;

        public const bool ClearValueOnProprtiesChangeDefault = false;

        public const int MaxLengthDefault = 100;

        #endregion Доменные константы

        private bool allowNegativNumber;
        private bool clearValueOnProprtiesChange;
        private bool selectAllOnEnter;

        private decimal maxDecimalValue;
        private decimal minDecimalValue;

        private DataType dataType;

        private string errorCaption;
        private string errorMessage;

        /// <summary>
        /// Blocks re-entry: while set, OnPropertiesChanged returns early, so a change raised during
        /// RefreshParser or Mask.Assign does not start another refresh.
        /// </summary>
        private bool isInUpdate;

        /// <summary>
        /// Starts as the shared Text instance from Parsers and is replaced with a new instance only
        /// when RefreshParser sees a different DataType.
        /// </summary>
        private BrarovoTextEditBaseParser parser;

        static RepositoryItemBrarovoTextEdit()
        {
            RegisterBrarovoTextEdit();
        }

        /// <summary>
        /// Fields are set directly rather than through setters, so construction raises no Changed
        /// event and does not run RefreshParser.
        /// </summary>
        public RepositoryItemBrarovoTextEdit()
        {
            allowNegativNumber = AllowNegativNumberDefault;
            clearValueOnProprtiesChange = ClearValueOnProprtiesChangeDefault;
            selectAllOnEnter = SelectAllOnEnterDefault;
            maxDecimalValue = decimal.Parse(MaxDecimalValueDefault);
            minDecimalValue = decimal.Parse(MinDecimalValueDefault);
            dataType = DataTypeDefault;
            errorCaption = Resources.RepositoryItemBrarovoTextEditInputError;
            errorMessage = Resources.RepositoryItemBrarovoTextEditEnteredIncorrectData;
            parser = BrarovoTextEditBaseParser.Parsers[DataTypeDefault]; 
            MaxLength = MaxLengthDefault;
        }

        public override string EditorTypeName 
        {
            get { return BrarovoTextEditName; } 
        }

        /// <summary>
        /// Only stores the type and raises Changed; the parser is not swapped until RefreshParser
        /// runs.
        /// </summary>
        [Description("Тип данных")]
        [Category("Contoso")]
        [DefaultValue(DataType.Text)]
        public DataType DataType
        {
            get
            {
                return dataType;
            }
            set
            {
                dataType = value;
                FireChanged();
            }
        }

        /// <summary>
        /// The parser receives this value only in RefreshParser, whereas the editor's KeyPress
        /// handler reads this property directly.
        /// </summary>
        [Description("Допускаются отрицательные значения")]
        [Category("Contoso")]
        [DefaultValue(true)]
        public bool AllowNegativNumber
        {
            get
            {
                return allowNegativNumber;
            }
            set
            {
                allowNegativNumber = value;
                FireChanged();
            }
        }

        [Description("Сброс значения при других свойств")]
        [Category("Contoso")]
        [DefaultValue(false)]
        public bool ClearValueOnProprtiesChange 
        { 
            get 
            { 
                return clearValueOnProprtiesChange; 
            } 
            set 
            { 
                clearValueOnProprtiesChange = value;
                FireChanged(); 
            } 
        }

        [Description("Выделение всего текста при получении фокуса")]
        [Category("Contoso")]
        [DefaultValue(true)]
        public bool SelectAllOnEnter 
        { 
            get 
            { 
                return selectAllOnEnter; 
            } 
            set 
            { 
                selectAllOnEnter = value;
                FireChanged(); 
            } 
        }

        [Description("Текст заголовка ошибки")]
        [Category("Contoso")]
        [LocalizedDefaultValue("RepositoryItemBrarovoTextEditInputError", typeof(Resources))]
        [Localizable(true)]
        public string ErrorCaption 
        { 
            get 
            { 
                return errorCaption; 
            } 
            set
            {
                errorCaption = value;
                FireChanged(); 
            }
        }

        [Description("Текст ошибки")]
        [Category("Contoso")]
        [LocalizedDefaultValue("RepositoryItemBrarovoTextEditEnteredIncorrectData", typeof(Resources))]
        [Localizable(true)]
        public string ErrorMessage 
        { 
            get 
            { 
                return errorMessage; 
            } 
            set 
            { 
                errorMessage = value;
                FireChanged(); 
            }
        }

        /// <summary>
        /// Setting it refreshes the parser at once: with Max set to 500, RefreshParser copies 500
        /// and the integer parser then rejects 501.
        /// </summary>
        [Description("Максимальное значение при вводе дробных чисел")]
        [Category("Contoso")]
        [DefaultValue(typeof(decimal), MaxDecimalValueDefault)]
        public decimal MaxDecimalValue 
        { 
            get 
            { 
                return maxDecimalValue; 
            } 
            set
            {
                maxDecimalValue = value;
                FireChanged(); 
                OnPropertiesChanged();
            }
        }

        [Description("Минимальное значение при вводе дробных чисел")]
        [Category("Contoso")]
        [DefaultValue(typeof(decimal), MinDecimalValueDefault)]
        public decimal MinDecimalValue 
        { 
            get 
            { 
                return minDecimalValue; 
            } 
            set
            {
                minDecimalValue = value;
                FireChanged(); 
                OnPropertiesChanged();
            }
        }

        /// <summary>
        /// Adds nothing beyond base.MaxLength except the designer default of 100.
        /// </summary>
        [Description("Максимальная длина данных")]
        [Category("Contoso")]
        [DefaultValue(MaxLengthDefault)]
        public override int MaxLength 
        { 
            get 
            { 
                return base.MaxLength; 
            } 
            set 
            { 
                base.MaxLength = value; 
            } 
        }

        [Browsable(false)]
        public BrarovoTextEditBaseParser Parser
        {
            get { return parser; }
        }

        /// <summary>
        /// Raised by FireChanged before the base notification; BrarovoTextEdit subscribes to
        /// re-render its text.
        /// </summary>
        public event EventHandler Changed;

        /// <summary>
        /// Raised at the end of every Assign, from its finally block.
        /// </summary>
        public event EventHandler PropertiesAssigned;

        /// <summary>
        /// Maps the editor name to the control, this item, BrarovoTextEditViewInfo, a
        /// TextEditPainter and TextEditAccessible; both static constructors call it.
        /// </summary>
        public static void RegisterBrarovoTextEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(BrarovoTextEditName, typeof(BrarovoTextEdit),
                                                                           typeof(RepositoryItemBrarovoTextEdit),
                                                                           typeof(BrarovoTextEditViewInfo),
                                                                           new TextEditPainter(), true,
                                                                           EditImageIndexes.TextEdit,
                                                                           typeof(TextEditAccessible)));
        }

        /// <summary>
        /// BeginUpdate and EndUpdate bracket the copy, with EndUpdate run in finally after
        /// PropertiesAssigned. The bound setters refresh the parser before DataType is copied, so
        /// the final RefreshParser is what matches the parser to the new type. A source of another
        /// type returns after the base copy, yet PropertiesAssigned still fires.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            this.BeginUpdate();
            try
            {
                base.Assign(item);
                var brarovoTextEdit = item as RepositoryItemBrarovoTextEdit;
                if (brarovoTextEdit == null)
                {
                    return;
                }
                AllowNegativNumber = brarovoTextEdit.allowNegativNumber;
                MinDecimalValue = brarovoTextEdit.minDecimalValue;
                MaxDecimalValue = brarovoTextEdit.maxDecimalValue;
                ClearValueOnProprtiesChange = brarovoTextEdit.ClearValueOnProprtiesChange;
                DataType = brarovoTextEdit.dataType;
                SelectAllOnEnter = brarovoTextEdit.SelectAllOnEnter;
                RefreshParser();
            }
            finally
            {
                if (PropertiesAssigned != null)
                {
                    PropertiesAssigned(this, EventArgs.Empty);
                }
                EndUpdate();
            }
        }

        /// <summary>
        /// An unchanged DataType reuses the current parser, which may be a shared dictionary
        /// instance; a changed one gets a new instance from CreateParser. For the mask, a caller's
        /// mask wins, decimal types get the parser mask with the display format string, other
        /// non-Text types get the parser mask, and Text keeps its current mask.
        /// </summary>
        public void RefreshParser(MaskProperties mask = null)
        {
            if (parser.DataType != DataType)
            {
                parser = BrarovoTextEditBaseParser.CreateParser(DataType);
            }

            parser.AllowNegativNumber = AllowNegativNumber;
            parser.AllowNullForNumber = AllowNullInput;
            parser.MaxDecimalValue = MaxDecimalValue;
            parser.MinDecimalValue = MinDecimalValue;

            if (mask != null)
            {
                isInUpdate = true;

                try
                {
                    Mask.Assign(mask);
                }
                finally
                {
                    isInUpdate = false;
                }
            }
            else if (DataType.In(DataType.Decimal, DataType.DecimalWithInvalidInputHandler))
            {
                // Whatever mask the parser gives, its edit mask is replaced by
                // EditFormat.FormatString so input and display use the same format.
                var maskSettings = parser.GetMask();
                maskSettings.EditMask = EditFormat.FormatString;
                Mask.Assign(maskSettings);
            }
            else if (DataType != DataType.Text)
            {
                Mask.Assign(parser.GetMask());
            }
        }

        protected override void FireChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
            base.FireChanged();
        }

        /// <summary>
        /// Old and new values are normalized before subscribers see them; with the integer parser,
        /// "" arrives as null and "7" as 7.
        /// </summary>
        protected override void RaiseEditValueChanging(ChangingEventArgs e)
        {
            var args = new ChangingEventArgs(parser.GetValue(e.OldValue), parser.GetValue(e.NewValue));
            base.RaiseEditValueChanging(args);
        }

        /// <summary>
        /// try/finally clears the guard even if RefreshParser throws, for example
        /// ArgumentOutOfRangeException from CreateParser. The base notification runs only after the
        /// guard is cleared and is skipped entirely for nested calls.
        /// </summary>
        protected override void OnPropertiesChanged()
        {
            if (isInUpdate)
            {
                return;
            }
            try
            {
                isInUpdate = true;
                RefreshParser();
            }
            finally
            {
                isInUpdate = false;
            }

            base.OnPropertiesChanged();
        }
    }
}
