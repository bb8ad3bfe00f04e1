/*
 * Edits the card-specific settings of a non-cash payment type inside a PaymentTypeForm. SetData
 * fills the payment-system combo with an external entry plus the recognised fiscal payment
 * systems, and copies the type's flags into the checkboxes. GetPaymentTypes later writes the
 * controls back into the type and returns any validation message. The two checkbox handlers keep
 * cheque printing and fiscalizing as a discount mutually exclusive, and changing the combo raises
 * PaymentSystemChanged. SetData must run before GetPaymentTypes, since only SetData puts items
 * into the combo.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.DiscountSystem;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Properties;
using System.Linq;
using Brarovo.Common;
using Brarovo.Common.Licensing;

namespace Brarovo.UI
{
    // Панель управления именованным типом оплаты по картам
    public partial class CardPaymentPanel : XtraUserControl, IPaymentTypePanel
    {
        public CardPaymentPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Looked up from the entity manager on every access by the predefined non-cash method id;
        /// GetPaymentTypes assigns it only when a cheque is printed.
        /// </summary>
        public PaymentMethod DefaultPaymentMethod
        {
            get { return EntityManager.INSTANCE.Get<PaymentMethod>(PredefinedGuids.PAYMENT_METHOD_NONCASH.Id); }
        }

        public void SetData(PaymentType type, PaymentTypeForm parent)
        {
            if (parent == null)
                throw new ArgumentNullException("parent");

            // The combine option is forced on every time this panel receives data, for new and
            // existing types alike.
            parent.CheckEditCombine.Checked = true;

            var typeExists = type != null;
            // A new (null) type starts with cheque printing on. Changing Checked runs
            // chkFiscalType_CheckedChanged, which may disable and clear the discount and zero-bill
            // checkboxes.
            chkFiscalType.Checked = !typeExists || type.PrintCheque;

            cbPaymentSystemList.Properties.Items.Clear();
            cbPaymentSystemList.Properties.Items.Add(extPaymentSystem);
            // The external entry, whose PaymentSystem is null, is the default; assigning EditValue
            // also raises PaymentSystemChanged.
            cbPaymentSystemList.EditValue = extPaymentSystem;

            var psList =
                EntityManager.INSTANCE.GetAllNotDeleted<PaymentSystem>()
                    .Where(IsFiscalPaymentSystem)
                    .Select(ps => new PaymentSystemItem(
                        ps,
                        ps.FriendlyName.Local
                    ))
                    .ToList();

            cbPaymentSystemList.Properties.Items.AddRange(psList);

            var cardType = type as NonCashPaymentType;

            if (cardType != null)
            {
                if (cardType.PaymentSystem != null)
                {
                    // Replaces the default with the item whose payment system equals the stored
                    // one. If none matches, the external entry stays selected; if several match,
                    // the last one wins.
                    cbPaymentSystemList.Properties.Items.Cast<PaymentSystemItem>()
                        .Where(item => Equals(item.PaymentSystem, cardType.PaymentSystem))
                        .ForEach(item => cbPaymentSystemList.EditValue = item);
                }
                // When this is true its handler clears and disables the cheque checkbox, so a
                // stored discount fiscalization overrides a stored PrintCheque.
                checkFiscalizeAsDiscount.Checked = cardType.FiscalizeAsDiscount;
                checkEditFiscalizeZeroBill.Checked = cardType.FiscalizeZeroBill;
                rcReplaceDiscount.EditValue = cardType.ReplaceDiscount;
            }

            if (RegionalFeatureIdExtensions.IsFeatureAllowed(RegionalFeatureId.CAN_FISCALIZE_AS_DISCOUNT))
            {
                checkFiscalizeAsDiscount.Visible = rcReplaceDiscount.Visible = labelDiscount.Visible = true;
                // Set again below from the same checkbox, so the final enabled state follows
                // fiscalizing as a discount.
                rcReplaceDiscount.Enabled = checkFiscalizeAsDiscount.Checked;

                rcReplaceDiscount.Properties.DataModel = DiscountManagmentEngine.GetManualCardDiscount(false);
            }
            else
            {
                checkFiscalizeAsDiscount.Visible = labelDiscount.Visible = rcReplaceDiscount.Visible = false;
            }

            checkEditFiscalizeZeroBill.Visible = LicenseServiceInstance.Instance.IsModulePresent(21051401);
            // Repeated here so the discount editor is disabled whenever fiscalizing as a discount
            // is off, including when the regional feature hides these controls.
            rcReplaceDiscount.Enabled = checkFiscalizeAsDiscount.Checked;

            // The payment system can be chosen only for a new type; an existing type keeps the one
            // it was saved with.
            cbPaymentSystemList.Enabled = !typeExists;
        }

        /// <summary>
        /// A payment system is listed only when its local name matches one of the four name
        /// constants.
        /// </summary>
        private static bool IsFiscalPaymentSystem(PaymentSystem ps) =>
            ps.NameLocal.In(PulsarSystemName, TrposSystemName, SbrfSystemName, SmartsaleSystemName);

        public string GetPaymentTypes(ref PaymentType type, ref PaymentType typeForDiscount)
        {
            // A null type means a new card type, created with a fresh id, an empty name, the CARD
            // group and INTERNAL processing.
            if (type == null)
                type = new NonCashPaymentType(Guid.NewGuid(), new LocalizableValue(string.Empty), true, string.Empty,
                    true, PaymentGroup.CARD, PaymentProcessingType.INTERNAL, null);

            type.PrintCheque = chkFiscalType.Checked;

            // Once SetData has run, the combo holds a PaymentSystemItem, because all its items are
            // of that type and typing is disabled; the external item yields a null PaymentSystem.
            var cardItem = (PaymentSystemItem) cbPaymentSystemList.EditValue;
            // The cast assumes the incoming type is a NonCashPaymentType, as one created above is.
            var cardType = (NonCashPaymentType) type;
            cardType.PaymentSystem = cardItem.PaymentSystem;

            cardType.PaymentMethod = type.PrintCheque ? DefaultPaymentMethod : null;
            cardType.FiscalizeAsDiscount = checkFiscalizeAsDiscount.Checked;
            cardType.ReplaceDiscount = rcReplaceDiscount.EditValue as DiscountCardType;
            cardType.FiscalizeZeroBill = checkEditFiscalizeZeroBill.Checked;

            // Validation runs only after every field is written, so the type passed in is already
            // modified even when a message comes back.
            var errorMessage = NonCashPaymentPanel.CheckPaymentAsDiscount(cardType);
            if (!string.IsNullOrEmpty(errorMessage))
            {
                rcReplaceDiscount.Focus();
                // A non-empty string reports failure and moves focus to the discount editor; an
                // empty string means success.
                return errorMessage;
            }

            return string.Empty;
        }

        public void HidePanel(PaymentTypeForm parent)
        {
        }

        /// <summary>
        /// Combo entry pairing a payment system with its display text. ToString supplies the text
        /// the combo shows, and a null PaymentSystem marks the external entry.
        /// </summary>
        internal class PaymentSystemItem
        {
            private readonly string friendlyName;

            public PaymentSystemItem(PaymentSystem ps, string friendlyName)
            {
                PaymentSystem = ps;
                this.friendlyName = friendlyName;
            }

            public override string ToString()
            {
                return friendlyName;
            }

            public PaymentSystem PaymentSystem { get; }
        }

        /// <summary>
        /// True only when the external entry is selected, and false when nothing is selected.
        /// </summary>
        internal bool IsChosenPaymentSystemExternal
        {
            get
            {
                var item = cbPaymentSystemList.EditValue as PaymentSystemItem;
                return item != null && item.PaymentSystem == null;
            }
        }

        #region PaymentSystemChanged Event

        /// <summary>
        /// Forwards every selection change, including the ones SetData makes.
        /// </summary>
        private void cbPaymentSystemList_EditValueChanged(object sender, EventArgs e)
        {
            OnPaymentSystemChanged();
        }

        public event EventHandler PaymentSystemChanged;

        private void OnPaymentSystemChanged()
        {
            PaymentSystemChanged?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        /// <summary>
        /// Checking disables and clears the cheque option and enables the discount editor.
        /// Unchecking re-enables the cheque option but leaves it cleared: with printing on, ticking
        /// the discount option turns printing off, and unticking it keeps printing off.
        /// </summary>
        private void checkFiscalizeAsDiscount_CheckedChanged(object sender, EventArgs e)
        {
            chkFiscalType.Enabled = !checkFiscalizeAsDiscount.Checked;
            chkFiscalType.Checked = chkFiscalType.Checked && !checkFiscalizeAsDiscount.Checked;
            rcReplaceDiscount.Enabled = checkFiscalizeAsDiscount.Checked;
        }

        private void chkFiscalType_CheckedChanged(object sender, EventArgs e)
        {
            // при выборе печати на кассе также блокируем "Фиск. как скидка", т.к. нельзя, чтобы с печатью на кассе была скидка
            checkFiscalizeAsDiscount.Enabled = !chkFiscalType.Checked;
            checkFiscalizeAsDiscount.Checked = checkFiscalizeAsDiscount.Checked && !chkFiscalType.Checked;
            // The zero-bill option follows the same rule: cheque printing disables and clears it.
            checkEditFiscalizeZeroBill.Enabled = !chkFiscalType.Checked;
            checkEditFiscalizeZeroBill.Checked = checkEditFiscalizeZeroBill.Checked && !chkFiscalType.Checked;
        }
    }
}
