/*
 * Runs a modal pricing-options dialog. The constructor fills the combo boxes and takes starting
 * values either from a passed PricingOptionsDialogModel or from configuration, and the VisualMode
 * decides which NDS, markup-unit and department controls are offered. While the user edits, event
 * handlers keep the controls consistent: choosing the card markup locks the percent/currency
 * combo, checking the NDS-included box hides the NDS selector, and the previous-price option
 * forces that box on. On OK, ValidateControl parses and range-checks the typed values and builds
 * Result only when all of them pass; otherwise an error is shown and the dialog stays open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;

using UiProperties = Brarovo.UI.Properties.Resources;

// ReSharper disable LocalizableElement

namespace Brarovo.UI.Pricing
{
    /// <summary>
    /// Диалог, в котором пользователь выбирает цену
    /// </summary>
    public partial class PricingOptionsDialog : XtraForm
    {
        /// <summary>Визуальный режим. Влияет на доступность контролов</summary>
        public enum VisualMode
        {
            /// <summary>Режим расходной накладной, оприходования акта приготовления.</summary>
            OutgoingInvoice = 0,
            /// <summary>Режим редактирования накладной перемещения.</summary>
            MenuChangeDocument,
            /// <summary>Режим наценки по шаблону меню</summary>
            MenuTemplate
        }

        private const string PercentString = "%";

        /// <summary>Режим поведения диалога</summary>
        public VisualMode Mode { get; private set; }

        /// <summary>Полученное состояние диалога</summary>
        public PricingOptionsDialogModel Result { get; private set; }

        /// <summary>Текст на кнопке подтверждения</summary>
        public string ButtokOkText { get { return buttonOK.Text; } set { buttonOK.Text = value; } }

        /// <summary>Выбранный отдел</summary>
        public DepartmentEntity Department
        {
            // Returns the checked department, or null when none is checked. SingleOrDefault throws
            // if more than one is checked, so this depends on MultiCheck being set to false in
            // menu-template mode.
            get { return corporativeObjectsChooser.GetCheckedItems<DepartmentEntity>().SingleOrDefault(); }
        }

        /// <summary>
        /// Has a value only in menu-template mode, where it is the inverse of the only-for-sale
        /// box: a checked box gives false. Every other mode gives null.
        /// </summary>
        public bool? IsForAllMenuTemplateItems
        {
            get { return Mode == VisualMode.MenuTemplate ? (bool?)!checkEditOnlyForSale.Checked : null; }
        }

        /// <summary>
        /// Currency name shown beside the precision field and offered as the fixed-amount markup
        /// unit. ValidateControl compares the unit combo's value to this same string to detect a
        /// fixed markup.
        /// </summary>
        private readonly string currencyString = CurrencyHelper.GuiCurrencyName;

        /// <summary>
        /// Reads the percent field as a number. Text that does not parse reads as zero instead of
        /// throwing, so an empty field gives 0.
        /// </summary>
        private decimal Percent
        {
            get
            {
                decimal res;
                return decimal.TryParse(textEditPercent.Text, out res) ? res : decimal.Zero;
            }

            set
            {
                textEditPercent.EditValue = value;
            }
        }

        /// <summary>
        /// Создать экземпляр класса.
        /// </summary>
        /// <param name="mode">Режим поведения диалога</param>
        /// <param name="model">Модель состояния диалога. Если задана (не null), то элементы управления на диалоге будут обладать ее начальными значениями.</param>
        public PricingOptionsDialog(VisualMode mode, PricingOptionsDialogModel model)
        {
            // The controls must exist before the design-time check and InitControls touch them.
            InitializeComponent();

            // In the designer, mode setup and configuration access are skipped, leaving only the
            // bare layout.
            if(VsHelper.IsDesigntime)
            {
                return;
            }

            Mode = mode;
            // Для случаев, когда округление до копеек, а не до целых рублей
            PrecisionMinValue = CurrencyHelper.CurrencyMinPrecision();

            // Mode must already be set, because InitControls switches on it and passes it to the
            // price-kind list builder.
            InitControls(model);
        }

        private void InitControls(PricingOptionsDialogModel model)
        {
            labelCurrency.Text = currencyString;

            // значения для выпадающего списка с наценкой
            cmbMarkup.Properties.Items.Clear();
            // The markup combo starts with only the card-markup entry. Any other value is typed by
            // the user and parsed in ValidateControl.
            cmbMarkup.Properties.Items.Add(UiProperties.PricingOptionsDialogUseMarkUpFromCard);

            // значения для выпадающего списка с ндс
            cmbNds.Properties.Items.Clear();
            // The NDS combo starts with only the card entry. Outgoing-invoice mode adds the
            // document entry below, and any other value is a typed rate.
            cmbNds.Properties.Items.Add(UiProperties.PricingOptionsDialogUseNdsFromCardText);

            // варианты для округления
            cmbRoundMode.Properties.Items.Clear();
            // Round modes are later selected by locating their position with IndexOf.
            cmbRoundMode.Properties.Items.AddRange(RoundMode.VALUES);

            // варианты для наценки в процентах или в руб/копейках
            cmbMarkupPercentOrCurrency.Properties.Items.Clear();
            cmbMarkupPercentOrCurrency.Properties.Items.Add("%");
            cmbMarkupPercentOrCurrency.EditValue = "%";
            // Called here with the markup combo still unset, and again after the model is applied,
            // so the unit combo's enabled state matches the final markup choice.
            UpdateMarkupPercentOrCurrencyCombo();

            // варианты для источника цены
            priceKindEdit.Properties.DataSource = PriceKindEditItem.CreateModelForVisualMode(Mode, model != null && model.PriceKind == PricingOptionsDialogModel.PriceKindOption.ByLastShipment);

            // The configured round percent is used, or zero when the setting is null. No branch
            // below changes it, and it reaches Result only in the two menu modes.
            Percent = Config.RoundPercent ?? decimal.Zero;

            switch(Mode)
            {
                default:
                    // Any VisualMode value outside the three handled cases throws, so a new enum
                    // member needs its own case here.
                    throw new UnsupportedEnumValueException<VisualMode>(Mode);
                case VisualMode.OutgoingInvoice:
                    // расходная накладная
                    labelPercentCaption.Enabled = textEditPercent.Enabled = false;
                    // Only this mode offers NDS taken from the document, and the percent field is
                    // disabled because Result ignores it here.
                    cmbNds.Properties.Items.Add(UiProperties.PricingOptionsDialogUseNdsFromDocumentText);
                    break;
                case VisualMode.MenuChangeDocument:
                    // накладная перемещения
                    cmbNds.Enabled = false; // выбор ндс запрещен для накладной перемещения
                    // The menu modes allow a fixed markup in currency and block NDS selection.
                    cmbMarkupPercentOrCurrency.Properties.Items.Add(currencyString);
                    break;
                case VisualMode.MenuTemplate:
                    // наценка по шаблону меню
                    cmbNds.Enabled = false;
                    cmbMarkupPercentOrCurrency.Properties.Items.Add(currencyString);
                    corporativeObjectsChooser.AvailableTypes = new List<Type>{typeof(DepartmentEntity)};
                    corporativeObjectsChooser.MultiCheck = false;
                    // Limits the chooser to one department, which the Department getter needs.
                    corporativeObjectsChooser.SetOneDepartmentReadOnlyMode(false);
                    break;
            }

            if (model != null)
            {
                chkIncudeNds.Checked = model.IsNdsIncludedInMarkup;
                priceKindEdit.EditValue = model.PriceKind;
                // A percent-from-card model shows the card entry. Percent and Fixed models show
                // CustomMarkup as text, so a custom markup of 15 appears as "15".
                cmbMarkup.EditValue = model.MarkupKind == PricingOptionsDialogModel.MarkupKindOption.PercentFromProduct
                    ? UiProperties.PricingOptionsDialogUseMarkUpFromCard
                    : model.CustomMarkup.ToString();
                if (model.MarkupKind == PricingOptionsDialogModel.MarkupKindOption.Fixed)
                {
                    // A fixed markup switches the unit to the currency name, which only the two
                    // menu modes add as a list item.
                    cmbMarkupPercentOrCurrency.EditValue = currencyString;
                }
                // Run again so that the unit combo is locked and reset to "%" when the model's
                // markup comes from the card.
                UpdateMarkupPercentOrCurrencyCombo();
                // The model's NdsSource becomes the matching entry text, or the custom rate as a
                // number, with a null rate shown as 0.
                cmbNds.EditValue = GetCustomNdsValue(model.NdsSource, model.CustomNds ?? 0);
                textEditPrecision.EditValue = model.RoundRule.Precision;
                // IndexOf returns -1 when the round mode is not among VALUES. That leaves no
                // selection, which ValidateControl then rejects.
                cmbRoundMode.SelectedIndex = cmbRoundMode.Properties.Items.IndexOf(model.RoundRule.RoundMode);
            }
            else
            {
                priceKindEdit.EditValue = PricingOptionsDialogModel.PriceKindOption.CostPrice;
                cmbMarkup.EditValue = UiProperties.PricingOptionsDialogUseMarkUpFromCard;
                cmbRoundMode.SelectedIndex = cmbRoundMode.Properties.Items.IndexOf(RoundMode.MATH);
                // The NDS combo is disabled in the menu modes, so it is preset to the card entry.
                // In outgoing-invoice mode it stays empty until the user picks or types a value.
                if (Mode.In(VisualMode.MenuChangeDocument, VisualMode.MenuTemplate))
                {
                    cmbNds.EditValue = UiProperties.PricingOptionsDialogUseNdsFromCardText;
                }
                textEditPrecision.EditValue = CurrencyHelper.CurrencyMinPrecision();
            }
        }

        private void ShowHideControls(bool show)
        {
            // The early return matters: a second call with the same flag would otherwise grow or
            // shrink the form again.
            if (corporativeObjectsChooser.Visible == show)
            {
                return;
            }

            corporativeObjectsChooser.Visible = checkEditOnlyForSale.Visible = labelDepartments.Visible = show;
            var controlsHeight = corporativeObjectsChooser.Height + corporativeObjectsChooser.Margin.Vertical + checkEditOnlyForSale.Height + checkEditOnlyForSale.Margin.Vertical;
            // The form height changes by both controls' heights plus their vertical margins. For
            // example, heights of 20 and 19 with 6-pixel vertical margins move it by 51 pixels.
            Height += show ? controlsHeight : -controlsHeight;
        }

        /// <summary>
        /// Maps a VAT source to what cmbNds shows: the fixed entry text for Document or Card,
        /// otherwise the custom percent as a decimal that ValidateControl later parses back from
        /// the text.
        /// </summary>
        private static object GetCustomNdsValue(VatValueSource source, decimal customNdsPercent)
        {
            if (source == VatValueSource.Document)
                return UiProperties.PricingOptionsDialogUseNdsFromDocumentText;

            if (source == VatValueSource.Card)
                return UiProperties.PricingOptionsDialogUseNdsFromCardText;

            return customNdsPercent;
        }

        /// <summary>
        /// Lower precision bound, set from the currency's minimum precision in the constructor.
        /// Precision outside the range from this value to PrecisionMaxValue is rejected, and the
        /// error message shows this value.
        /// </summary>
        private readonly decimal PrecisionMinValue;
        /// <summary>
        /// Inclusive upper bounds: custom markup from 0 to 1,000,000 and NDS rate from 0 to 100.
        /// </summary>
        private static readonly decimal MaxCustomMarkup = 1000000;
        private static readonly decimal MaxNds = 100;
        private static readonly decimal PrecisionMaxValue = 100000;

        private void buttonOK_Click(object sender, EventArgs e)
        {
            string msg;
            // When validation fails, the message is shown and the dialog stays open with Result
            // left unchanged.
            if(ValidateControl(out msg))
            {
                Close();
                DialogResult = DialogResult.OK;
            }
            else
            {
                GuiUtil.ShowErrorMessage(this, msg, UiProperties.ErrorMessageCaption);
            }
        }

        // Непосредственно проверка
        private bool ValidateControl(out string msg)
        {
            // The match is by entry text, so typed text equal to that entry also counts as card
            // markup.
            var usePercentFromCard = cmbMarkup.EditValue as string == UiProperties.PricingOptionsDialogUseMarkUpFromCard;
            // The department check comes first, so in menu-template mode a missing department is
            // reported before any other error.
            if (Mode == VisualMode.MenuTemplate && Department == null)
            {
                msg = UiProperties.ValidationMessageForDepartment;
                return false;
            }

            decimal markup = 0;
            if(!usePercentFromCard)
            {
                // A custom markup must parse and lie from 0 to 1,000,000. "-5" or "abc" fails
                // here.
                if(!decimal.TryParse(cmbMarkup.Text, out markup) || markup < decimal.Zero || markup > MaxCustomMarkup)
                {
                    msg = UiProperties.ValidationMessageForMarkup;
                    return false;
                }
            }

            decimal? customNds = null;
            // This default source applies when NDS is included in the markup: document for
            // outgoing invoices, card otherwise. The NDS combo is read only when the box is
            // unchecked.
            var vatValueSource = Mode == VisualMode.OutgoingInvoice ? VatValueSource.Document : VatValueSource.Card;
            var isNdsIncludedInPrice = false;

            if(!chkIncudeNds.Checked)
            {
                decimal nds;
                // Checked in order: document text, card text, then a numeric rate from 0 to 100.
                // "18" gives Custom with 18, while "150" or an empty combo fails.
                if(cmbNds.EditValue as string == UiProperties.PricingOptionsDialogUseNdsFromDocumentText)
                {
                    vatValueSource = VatValueSource.Document;
                }
                else if(cmbNds.EditValue as string == UiProperties.PricingOptionsDialogUseNdsFromCardText)
                {
                    vatValueSource = VatValueSource.Card;
                }
                else if(decimal.TryParse(cmbNds.Text, out nds) && nds >= decimal.Zero && nds <= MaxNds)
                {
                    vatValueSource = VatValueSource.Custom;
                    customNds = nds;
                }
                else
                {
                    msg = UiProperties.ValidationMessageForNdsRate;
                    return false;
                }
            }
            else
            {
                // When NDS is included, no custom rate is passed and the source stays at its mode
                // default.
                isNdsIncludedInPrice = true;
            }

            decimal precision;
            // Precision and round-mode selection are checked together and share one message, so a
            // missing round mode reports the precision error.
            if(!decimal.TryParse(textEditPrecision.Text, out precision) || precision < PrecisionMinValue || precision > PrecisionMaxValue || cmbRoundMode.SelectedIndex == -1)
            {
                msg = string.Format(UiProperties.ValidationMessageForPrecision, PrecisionMinValue);
                return false;
            }

            // Unboxing cast. Both constructor branches give priceKindEdit a value, and the editor
            // does not allow null input.
            var priceKind = (PricingOptionsDialogModel.PriceKindOption)priceKindEdit.EditValue;

            // The unit combo decides first. Card markup forces that combo to "%", so the controls
            // cannot produce Fixed together with card markup.
            var markupKind = (cmbMarkupPercentOrCurrency.EditValue as string == currencyString)
                ? PricingOptionsDialogModel.MarkupKindOption.Fixed
                : (usePercentFromCard ? PricingOptionsDialogModel.MarkupKindOption.PercentFromProduct : PricingOptionsDialogModel.MarkupKindOption.Percent);

            // The custom markup is passed only when it does not come from the card. Percent is
            // passed only in the two menu modes and is null for outgoing invoices.
            Result = new PricingOptionsDialogModel(isNdsIncludedInPrice, priceKind, markupKind,
                usePercentFromCard ? null : (decimal?)markup, vatValueSource, customNds, new RoundRule((RoundMode)cmbRoundMode.EditValue, precision),
                Mode.In(VisualMode.MenuChangeDocument, VisualMode.MenuTemplate) ? (decimal?)Percent : null);

            msg = null;
            return true;
        }

        private void cmbMarkup_KeyDown(object sender, KeyEventArgs e)
        {
            // если было выбрано "наценка из карточки", то дадим пользователю ввести процентик
            if(cmbMarkup.EditValue as string == UiProperties.PricingOptionsDialogUseMarkUpFromCard)
            {
                // Clears the card entry so the keystroke starts a new number instead of editing
                // that text.
                cmbMarkup.EditValue = "";
            }
        }

        private void cmbMarkup_SelectedValueChanged(object sender, EventArgs e)
        {
            // Keeps the unit combo's lock in step with each new markup choice.
            UpdateMarkupPercentOrCurrencyCombo();
        }

        private void UpdateMarkupPercentOrCurrencyCombo()
        {
            // если выбрана "Наценка из карточки" - комбо "%/руб" заблокируется.
            var isCardMarkup = cmbMarkup.EditValue as string == UiProperties.PricingOptionsDialogUseMarkUpFromCard;
            // Card markup is always a percent, so the unit is reset to "%" before it is locked.
            if(isCardMarkup)
            {
                cmbMarkupPercentOrCurrency.EditValue = "%";
                cmbMarkupPercentOrCurrency.Enabled = false;
            }
            else
            {
                cmbMarkupPercentOrCurrency.Enabled = true;
            }
        }

        private void cmbNds_KeyDown(object sender, KeyEventArgs e)
        {
            // если было выбрано "НДС по документу", то дадим пользователю ввести процентик
            if(cmbNds.EditValue as string == UiProperties.PricingOptionsDialogUseNdsFromDocumentText)
            {
                cmbNds.EditValue = "";
            }
        }

        private void chkIncudeNds_CheckedChanged(object sender, EventArgs e)
        {
            // Hiding the NDS selector matches ValidateControl, which ignores cmbNds while this box
            // is checked.
            bool showVatSelector = !chkIncudeNds.Checked;
            labelNds.Visible = labelPlusNds.Visible = cmbNds.Visible = showVatSelector;
        }

        private void priceKindEdit_EditValueChanged(object sender, EventArgs e)
        {
            // The previous-price option, listed only in menu-change mode, forces NDS-included on
            // and locks it. Any other price kind unlocks the box but leaves its checked state as
            // it is.
            if ((priceKindEdit.EditValue as PricingOptionsDialogModel.PriceKindOption?) ==
                PricingOptionsDialogModel.PriceKindOption.PreviousPrice)
            {
                // Если выбрано использовать прошлую цену - галочку "Наценка включает НДС" нужно выставлявить и отключать
                chkIncudeNds.Checked = true;
                chkIncudeNds.Enabled = false;
            }
            else
            {
                chkIncudeNds.Enabled = true;
            }
        }

        private void PricingOptionsDialog_Load(object sender, EventArgs e)
        {
            // Runs on Load, when Mode is already known. The form height changes only if the
            // department row's visibility actually flips.
            ShowHideControls(Mode == VisualMode.MenuTemplate);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Row type for the priceKindEdit lookup. The designer binds PriceKind as the value member
        /// and Description as the display member.
        /// </summary>
        private class PriceKindEditItem
        {
            public PriceKindEditItem(PricingOptionsDialogModel.PriceKindOption priceKindOption, string description)
            {
                PriceKind = priceKindOption;
                Description = description;
            }

            public PricingOptionsDialogModel.PriceKindOption PriceKind { get; set; }

            /// <summary>
            /// Текстовое представление PriceKind
            /// </summary>
            public string Description { get; set; }

            /// <summary>
            /// Cost price is always first. Menu-change mode adds previous price; the other modes
            /// add last shipment only when the flag is true, which the constructor sets from the
            /// model's PriceKind. The result therefore has one or two rows.
            /// </summary>
            public static IList<PriceKindEditItem> CreateModelForVisualMode(VisualMode mode, bool byLastShippingAvailable)
            {
                var list = new List<PriceKindEditItem>(3);
                list.Add(new PriceKindEditItem(PricingOptionsDialogModel.PriceKindOption.CostPrice, UiProperties.PriceKindOptionCostPrice));
                if (mode == VisualMode.MenuChangeDocument)
                {
                    list.Add(new PriceKindEditItem(PricingOptionsDialogModel.PriceKindOption.PreviousPrice, UiProperties.PriceKindOptionPreviousPrice));
                }
                else if (byLastShippingAvailable)
                {
                    list.Add(new PriceKindEditItem(PricingOptionsDialogModel.PriceKindOption.ByLastShipment, UiProperties.PriceKindOptionByLastShipment));
                }
                return list;
            }
        }
    }
}
