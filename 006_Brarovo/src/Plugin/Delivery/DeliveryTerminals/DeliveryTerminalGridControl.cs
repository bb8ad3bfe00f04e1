/*
 * Shows delivery terminal records from the model's BindingList in a DevExpress grid. It hides
 * unregistered terminals while the filter check item is off, and lets the user toggle a terminal's
 * registration from a context-menu item or an action button. The constructor only binds data.
 * InitializeControl must run before rows are filtered, because it creates barItemShowUnregistered,
 * which the row filter reads, and it adds the menu item and button to the inherited panel.
 * UpdateActionsState keeps the caption and enabled state of both registration controls in step
 * with the focused row. Both click handlers go through ChangeRegisterState, which asks the
 * controller to flip the flag and refreshes the view only on success.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.UI.BrdCustomers;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using System.ComponentModel;

namespace Brarovo.Plugin.Delivery.DeliveryTerminals
{
    internal partial class DeliveryTerminalGridControl : AddEditBrdControl
    {
        private readonly DeliveryTerminalsModel model;
        private readonly DeliveryTerminalController controller;
        private readonly ToolStripMenuItem itemChangeRegisterState = new ToolStripMenuItem();
        private DevExpress.XtraBars.BarCheckItem barItemShowUnregistered;

        public DeliveryTerminalGridControl(DeliveryTerminalController controller, DeliveryTerminalsModel model) : base(controller)
        {
            InitializeComponent();
            this.model = model;
            this.controller = controller;
            // The grid is bound to the inherited binding source, which in turn wraps the model's
            // list, so rows added to or removed from that BindingList reach the grid through its
            // change notifications.
            brarovoGridDeliveryTerminals.DataSource = bindingSource;
            bindingSource.DataSource = this.model.ListRecords;
            itemChangeRegisterState.Click += itemChangeRegisterState_Click;
            brarovoGridDeliveryTerminals.OnShowingContextMenu += brarovoGridDeliveryTerminals_OnShowingContextMenu;
            buttonRegister.Text = Resources.Register;
        }

        /// <summary>
        /// Cancels the context menu when the view shows no rows, so the delete and registration
        /// items are never offered with no record under them.
        /// </summary>
        void brarovoGridDeliveryTerminals_OnShowingContextMenu(object sender, CancelEventArgs e)
        {
            if (gridViewDeliveryTerminals.RowCount == 0)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The row filter indexes this list with the grid's list-source row index, so it must be
        /// the very list the binding source wraps, as the model's ListRecords is.
        /// </summary>
        protected override IList Records
        {
            get { return model.ListRecords; }
        }

        protected override BrarovoGrid BrarovoGrid
        {
            get { return brarovoGridDeliveryTerminals; }
        }

        protected override GridColumn ColumnDeleted
        {
            get { return colIsDeleted; }
        }

        /// <summary>
        /// The base setup runs first. The row filter is attached here, but it depends on
        /// barItemShowUnregistered, which is created only on the last line, so filtering must not
        /// happen before this method returns.
        /// </summary>
        public override void InitializeControl()
        {
            base.InitializeControl();
            gridViewDeliveryTerminals.CustomRowFilter += GridViewDeliveryTerminals_CustomRowFilter;
            brarovoGridDeliveryTerminals.ContextMenuItems.Add(itemChangeRegisterState);
            brdPanel.AddActionButton(buttonRegister);
            barItemShowUnregistered = brdPanel.AddFilterCheckEdit(Resources.ShowUnregistered, true);
        }

        /// <summary>
        /// Acts only when no earlier handler has decided the row. An unregistered record with the
        /// check item off is hidden and marked handled. Any other row, such as a registered one, is
        /// left to the default filtering, including the auto-filter row.
        /// </summary>
        private void GridViewDeliveryTerminals_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            if (!e.Handled)
            {
                var row = Records[e.ListSourceRow] as DeliveryTerminalListRecord;
                if (row != null && !row.IsRegistered && !barItemShowUnregistered.Checked)
                {
                    e.Visible = false;
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Captions follow the focused terminal: a registered one offers cancellation, an
        /// unregistered one offers registration. With no focused row, the captions keep their last
        /// text but both controls are disabled. A registered terminal can always be unregistered,
        /// while registering needs the controller's approval.
        /// </summary>
        protected override void UpdateActionsState()
        {
            base.UpdateActionsState();
            var terminal = gridViewDeliveryTerminals.GetFocusedRow<DeliveryTerminalListRecord>();
            if (terminal != null)
            {
                itemChangeRegisterState.Text = terminal.IsRegistered ? Resources.CancelRegistration : Resources.Register;
                buttonRegister.Text = terminal.IsRegistered ? Resources.CancelRegistrationShortly : Resources.Register;
            }
            bool enabled = terminal != null && (terminal.IsRegistered || controller.CanRegisterDeliveryTerminal(model, terminal));
            itemChangeRegisterState.Enabled = enabled;
            buttonRegister.Enabled = enabled;
        }

        /// <summary>
        /// Deleting a live record needs only the base rule. Restoring a deleted one additionally
        /// needs CanRestoreDeliveryTerminal for the model.
        /// </summary>
        protected override bool AllowDeleteOrRestoreRecord(BrdListRecord record)
        {
            return base.AllowDeleteOrRestoreRecord(record) &&
                   (!record.IsDeleted || controller.CanRestoreDeliveryTerminal(model));
        }

        /// <summary>
        /// Live unregistered terminals are drawn in gray. Deleted rows keep whatever appearance the
        /// base drawing gave them.
        /// </summary>
        protected override void OnCustomDrawCell(RowCellCustomDrawEventArgs e)
        {
            base.OnCustomDrawCell(e);
            var row = gridViewDeliveryTerminals.GetRow<DeliveryTerminalListRecord>(e.RowHandle);
            if (row != null && !row.IsDeleted && !row.IsRegistered)
            {
                e.Appearance.ForeColor = System.Drawing.Color.Gray;
            }
        }

        private void itemChangeRegisterState_Click(object sender, EventArgs e)
        {
            ChangeRegisterState();
        }

        private void buttonRegister_Click(object sender, EventArgs e)
        {
            ChangeRegisterState();
        }

        /// <summary>
        /// Used by both the menu item and the button. UpdateView runs only when the controller
        /// reports that the registration state changed.
        /// </summary>
        private void ChangeRegisterState()
        {
            var deliveryTerminal = gridViewDeliveryTerminals.GetFocusedRow<DeliveryTerminalListRecord>();
            if (controller.ChangeRegistered(deliveryTerminal))
            {
                UpdateView();
            }
        }

        /// <summary>
        /// Swaps the boolean IsRegistered field for IsRegisteredText from the record, so the export
        /// gets its wording. OnAfterExcelExport reverses the same pair, and the two calls must stay
        /// matched.
        /// </summary>
        protected override void OnBeforeExcelExport()
        {
            base.OnBeforeExcelExport();
            Columns().Replace("IsRegistered", "IsRegisteredText");
        }

        protected override void OnAfterExcelExport()
        {
            base.OnAfterExcelExport();
            Columns().Replace("IsRegisteredText", "IsRegistered");
        }

        protected override string ConfirmElementDeletionMessage()
        {
            return Resources.ConfirmTerminalDeletionMessage;
        }

        /// <summary>
        /// Adding a row needs both the base condition and the current user's CAN_AUTH_TERMINALS
        /// permission.
        /// </summary>
        protected override bool AllowAddNewRow
        {
            get { return base.AllowAddNewRow && Permission.CAN_AUTH_TERMINALS.IsAllowedForCurrentUser; }
        }
    }
}
