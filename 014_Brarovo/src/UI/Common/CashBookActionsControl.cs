/*
 * Turns one drop-down button into a menu of cash book actions and forwards each choice to the host
 * as a parameterless event. The constructor builds the designer parts and then wires the button,
 * whose click opens the popup menu holding all eight items. Each item's click handler raises its
 * own event, and does nothing if no one has subscribed. The read-only item properties hand out the
 * menu items themselves, so a host can change a shown item directly.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common.ControlExtentions;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Контрол с кнопками-конпками действий
    /// </summary>
    public partial class CashBookActionsControl : XtraUserControl
	{
        /// <summary>
        /// Subscribers are called with no arguments, so a handler has to get any context it needs
        /// from the host.
        /// </summary>
        public event ChangeAccountHandler ChangeAccount;
        public event ExportToExcelHandler ExportToExcel;
        public event SetPenaltyHandler SetPenalty;
        public event SetBonusHandler SetBonus;
        public event IssueMoneyHandler IssueMoney;
        public event RecieveMoneyHandler RecieveMoney;
        public event RecomputeHandler Recompute;
        public event Action PrintWarrant;

        public CashBookActionsControl()
		{
		    this.InitializeComponent();
            // This must run after InitializeComponent, because sbActions is only created there.
            this.sbActions.Click += this.sbActions_Click;
		}

        private void sbActions_Click(object sender, EventArgs e)
	    {
	        // Shows the popup built in the designer, passing the button and its parent to the
	        // extension method.
	        ContextMenuStripExtentions.PopupUnder(this.cashBookActionsPopup, this.sbActions.Parent, this.sbActions);
	    }


        private void changeAccount_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Raising an event with no subscribers would throw a NullReferenceException, so
            // without this check an unhandled menu click would crash instead of doing nothing.
            if (ChangeAccount != null)
            {
                ChangeAccount();
            }
        }

        private void exportToExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ExportToExcel != null)
            {
                ExportToExcel();
            }
        }

        private void setPenalty_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SetPenalty != null)
            {
                SetPenalty();
            }
        }

        private void setBonus_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SetBonus != null)
            {
                SetBonus();
            }
        }

        /// <summary>
        /// Returns the same menu item instance that the popup shows.
        /// </summary>
        public BarButtonItem SetPenaltyItem
        {
            get { return this.setPenalty; }
        }

        public BarButtonItem SetBonusItem
        {
            get { return this.setBonus; }
        }

        public BarButtonItem ExportToExcelItem
        {
            get { return this.exportToExcel; }
        }

        public BarButtonItem ButtonIssueMoney
        {
            get { return buttonIssueMoney; }
        }

        public BarButtonItem ButtonRecieveMoney
        {
            get { return buttonRecieveMoney; }
        }

        public BarButtonItem ButtonPrintWarrant
        {
            get { return printWarrant; }
        }

        public BarButtonItem RecomputeItem
        {
            get { return this.recompute; }
        }

		public BarButtonItem СhangeAccountItem
        {
            get { return this.changeAccount; }
        }

        private void buttonIssueMoney_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (IssueMoney != null)
            {
                IssueMoney();
            }
        }

        private void buttonRecieveMoney_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (RecieveMoney != null)
            {
                RecieveMoney();
            }
        }

        private void recompute_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Recompute != null)
            {
                Recompute();
            }
        }

        private void printWarrant_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The local copy keeps the delegate from turning null between the check and the call
            // if the last subscriber detaches meanwhile.
            var handler = PrintWarrant;
            if (handler != null)
            {
                handler();
            }
        }
	}
}
