using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common.UI;
using Brarovo.Data;
using Brarovo.Framework.Attributes.JetBrains;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;

namespace Brarovo.UI
{
	/// <summary> Форма с данными по чекам по оплате счета </summary>
	public partial class PaymentsControl : DevExpress.XtraEditors.XtraUserControl
	{
	    private readonly List<ChequePaymentTransactionRecord> chequePayments;
	    private readonly List<ChequePaymentTransactionRecord> modifiedPayments;
        private bool readOnly;
        private bool wasUpdated;

		/// <inheritdoc />
        public PaymentsControl()
        {
            InitializeComponent();
        }
        ///<summary> Конструктор формы </summary>
        public PaymentsControl(IEnumerable<ChequePaymentTransactionRecord> chequePayments)
            : this()
        {
            this.chequePayments = new List<ChequePaymentTransactionRecord>(chequePayments);
            modifiedPayments = new List<ChequePaymentTransactionRecord>();
            gridOrderTransactions.DataSource = this.chequePayments;

	        // Without the cash book permission the tab opens read-only, and MakeReadOnly can only
	        // turn editing off, never back on.
	        readOnly = !Permission.CAN_EDIT_CASH_BOOK.IsAllowedForCurrentUser;
            UpdateControlState();
        }

        /// <summary> Открыто ли окно в режиме чтения </summary>
        public bool ReadOnly
        {
            get { return readOnly; }
        }
        /// <summary> Были ли внесены изменения в оплату чека </summary>
	    public bool IsChanged
	    {
            // True from the first accepted edit until a successful save or a confirmed discard.
            get { return modifiedPayments.Any(); }
        }
        /// <summary> Были ли внесены изменения в оплату чека и они сохранились </summary>
        public bool WasUpdated
	    {
	        get { return wasUpdated; }
	    }
        /// <summary> Установить окно в режиме чтения </summary>
		[UsedImplicitly]
        public void MakeReadOnly()
        {
            readOnly = true;
            UpdateControlState();
        }

        /// <summary> Сохранить данные об оплате чека </summary>
        public void Save()
		{
            SaveModifiedPayments();
		}
		
		/// <summary> Подтверджение оплат </summary>
        private void EditPayment(ChequePaymentTransactionRecord payment)
        {
            // Double-clicking the grid still reaches this method when the bottom panel is
            // disabled, so read-only mode must be checked here as well.
            if (ReadOnly)
                return;

            // Only card payments can be edited. A payment with no payment type gets the same
            // message as other kinds.
            if (payment.PaymentTransaction.PaymentType != null &&
                payment.PaymentTransaction.PaymentType.PaymentGroup == PaymentGroup.CARD)
            {
                using (var form = new EditPaymentTransactionForm(payment.PaymentTransaction))
                {
                    if (form.ShowDialog(this) == DialogResult.OK && form.IsChanged)
                    {
                        // The dialog edits the transaction object in place, so only the record is
                        // kept here. Editing the same payment again keeps a single entry, so the
                        // save sends its transaction once.
                        if (!modifiedPayments.Contains(payment))
                            modifiedPayments.Add(payment);
                        UpdateControlState();
                        gridViewPayments.RefreshData();
                    }
                }
            }
            else
            {
                GuiUtil.ShowInfoMessage(this, Resources.PaymentsControlNotSupportedTransactionMessage);
            }
        }

        /// <summary> Сохранить но не закрывая форму </summary>
        private bool SaveModifiedPayments()
        {
            var paymentTransactions = modifiedPayments.Select(p => p.PaymentTransaction).ToList();
            var helper = new AsyncCallHelper(this);
            // The list is cleared only when the server reports success. On failure the edits stay
            // pending, IsChanged stays true and saving can be retried.
            var updated = helper.Call(
                ServiceClientFactory.EventsService.UpdateOrderPaymentTransactions(paymentTransactions));
            if (updated)
            {
                modifiedPayments.Clear();
                wasUpdated = true;
                return true;
            }
            return false;
        }

        /// <summary> Включение/Выключение элементов в зависимости от состояния формы </summary>
        private void UpdateControlState()
        {
            panelBottom.Enabled = !readOnly;
            // Saving is offered only when at least one payment has changed and the user may edit.
            buttonSaveChanges.Enabled = !readOnly && IsChanged;
        }

        private void gridViewPayments_DoubleClick(object sender, EventArgs e)
        {
            // For a mouse double-click the grid passes MouseEventArgs. Clicks on headers or empty
            // space fall outside a row cell and are ignored.
            var hitInfo = gridViewPayments.CalcHitInfo(((MouseEventArgs)e).Location);
            if (hitInfo.InRowCell)
            {
                var row = (ChequePaymentTransactionRecord)gridViewPayments.GetRow(hitInfo.RowHandle);
                if (row != null)
                    EditPayment(row);
            }
        }

        private void buttonEditPayment_Click(object sender, EventArgs e)
        {
            ChequePaymentTransactionRecord row = (ChequePaymentTransactionRecord)gridViewPayments.GetFocusedRow();
            if (row != null)
                EditPayment(row);
        }

        private void buttonSaveChanges_Click(object sender, EventArgs e)
        {
            // The tab closes only after a successful save. On failure it stays open with the
            // changes still pending.
            if (SaveModifiedPayments())
				TabManager.INSTANCE.DeleteCurrentTab();
        }

        private void buttonCloseWithoutSave_Click(object sender, EventArgs e)
        {
            if(IsChanged)
            {
                if (GuiUtil.ContinueWithUnsavedData(this) != DialogResult.Yes)
                    return;
                // The user has agreed to drop the changes, so the list is cleared and IsChanged is
                // false before the tab is removed.
                modifiedPayments.Clear();
            }
            TabManager.INSTANCE.DeleteCurrentTab();
        }
	}
}
