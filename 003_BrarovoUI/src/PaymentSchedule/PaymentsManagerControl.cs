// ReSharper disable InconsistentNaming

using System;
using DevExpress.XtraEditors;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;

namespace Brarovo.UI.PaymentSchedule
{
    public partial class PaymentsManagerControl : XtraUserControl
    {
        #region Конструкторы

        /// <summary>
        /// Builds the three tabs. At design time the permission checks and child controls are
        /// skipped, so the designer shows only the empty tab pages.
        /// </summary>
        public PaymentsManagerControl()
        {
            InitializeComponent();

            if (VsHelper.IsDesigntime) return;

            // Each Init method hides its tab when the user lacks its permission and leaves that
            // child control unset, so paymentsControl and incomesControl may stay null.
            InitPaymentRequestsControlIfNeed();
            InitPaymentsControlIfNeed();
            InitIncomesControlIfNeed();
        }

        #endregion

        #region Методы

        /// <summary>
        /// Отображает все платежи за выбранный период
        /// </summary>
        /// <param name="dateFrom">начальная дата периода</param>
        /// <param name="dateTo">конечная дата периода</param>
        /// <param name="aggregation">агрегация платежей</param>
        /// <param name="displayMode"> отображаемые записи(расходы\доходы)</param>
        public static void ShowPayments(DateTime dateFrom, DateTime dateTo, PaymentAggregationKey aggregation, PaymentSchdeduleDisplayMode displayMode)
        {
            // OnlyPayments needs the scheduled-payments permission and OnlyIncomes needs the
            // incomings permission. Any other display mode yields false, so the method returns
            // silently.
            bool allowedForCurrentUser =
                displayMode == PaymentSchdeduleDisplayMode.OnlyPayments && Permission.CAN_VIEW_SCHEDULED_PAYMENTS.IsAllowedForCurrentUser ||
                displayMode == PaymentSchdeduleDisplayMode.OnlyIncomes && Permission.CAN_VIEW_SCHEDULED_INCOMINGS.IsAllowedForCurrentUser;

            if (!allowedForCurrentUser) return;

            // Any open tab of this type is removed first, so the page added next builds a new
            // control whose tabs match the current permissions.
            var key = typeof(PaymentsManagerControl).Name;
            TabManager.INSTANCE.DeleteTabIfExists(key);
            TabManager.INSTANCE.AddOrSelectPage(new TypedTabPage<PaymentsManagerControl>(Properties.Resources.PaymentsManagerControlCaption, 414));
            
            // The cast works only because the page just added or selected is the current one.
            var paymentManagerControl = (PaymentsManagerControl)TabManager.INSTANCE.GetCurrentControl();
            paymentManagerControl.DoShowPayments(dateFrom, dateTo, aggregation, displayMode);
        }

        /// <summary>
        /// Если пользователь может просматривать заявки на платежи, то инициализирует вкладку 'Заявки'
        /// </summary>
        private void InitPaymentRequestsControlIfNeed()
        {
            var allowed = Permission.CAN_VIEW_SCHEDULED_PAYMENTS_REQUEST.IsAllowedForCurrentUser;
            tabPaymentRequests.PageVisible = allowed;
            if (!allowed) return;

            // The requests control is reachable only through its parent tab and this event
            // subscription.
            var paymentRequestsControl = new PaymentRequestsControl { Parent = tabPaymentRequests, Dock = System.Windows.Forms.DockStyle.Fill };
            paymentRequestsControl.PaymentsWereGenerated += paymentRequestsControl_PaymentsWereGenerated;
        }

        /// <summary>
        /// Если пользователь может просматривать отложенные платежи, то инициализирует вкладку 'Платежи'
        /// </summary>
        private void InitPaymentsControlIfNeed()
        {
            var allowed = Permission.CAN_VIEW_SCHEDULED_PAYMENTS.IsAllowedForCurrentUser;
            tabPayments.PageVisible = allowed;
            if (!allowed) return;

            // Assigned only when permitted. DoShowPayments and the generation handler both check
            // it for null.
            paymentsControl = new ScheduledPaymentsControl(ScheduledPaymentType.SCHEDULED_OUTGOING_PAYMENT) { Parent = tabPayments, Dock = System.Windows.Forms.DockStyle.Fill };
        }

        /// <summary>
        /// Если пользователь может просматривать отложенные поступления, то инициализирует вкладку 'Поступления'
        /// </summary>
        private void InitIncomesControlIfNeed()
        {
            var allowed = Permission.CAN_VIEW_SCHEDULED_INCOMINGS.IsAllowedForCurrentUser;
            tabIncomes.PageVisible = allowed;
            if (!allowed) return;

            incomesControl = new ScheduledPaymentsControl(ScheduledPaymentType.SCHEDULED_INCOMING_PAYMENT) { Parent = tabIncomes, Dock = System.Windows.Forms.DockStyle.Fill };
        }

        private void DoShowPayments(DateTime dateFrom, DateTime dateTo, PaymentAggregationKey aggregation, PaymentSchdeduleDisplayMode displayMode)
        {
            // Every mode other than OnlyIncomes goes to the outgoing payments control.
            var controlToShow = displayMode == PaymentSchdeduleDisplayMode.OnlyIncomes ? incomesControl : paymentsControl;
            // The wanted control is null when its tab was hidden for lack of permission, and then
            // nothing is shown.
            if (controlToShow == null)
            {
                return;
            }

            // The matching tab is selected before the data is loaded, so the user sees the
            // requested list.
            tabControl.SelectedTabPage = displayMode == PaymentSchdeduleDisplayMode.OnlyIncomes ? tabIncomes : tabPayments;
            controlToShow.ShowPayments(dateFrom, dateTo, aggregation);
        }

        /// <summary>
        /// Raised by the requests tab after payments are generated. Every payment list that exists
        /// reloads so the new records appear.
        /// </summary>
        private void paymentRequestsControl_PaymentsWereGenerated(object sender, EventArgs e)
        {
            if (paymentsControl != null)
            {
                paymentsControl.LoadData();
            }
            if (incomesControl != null)
            {
                incomesControl.LoadData();
            }
        }

        #endregion
    }
}
// ReSharper restore InconsistentNaming
