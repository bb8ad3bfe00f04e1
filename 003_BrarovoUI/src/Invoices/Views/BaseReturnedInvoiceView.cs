/*
 * Extends the counteragent-aware invoice view with controls for basing a returned invoice on an
 * incoming invoice, choosing a destination account, flagging store cost as affected, and printing.
 * The constructor creates the action bar items, SetInitialHeaderLayout places and binds the header
 * controls, and InitPopupMenu puts the items into the actions menu. Handlers attached in
 * SubscribeToEvents are detached in UnsubscribeFromEvents. Choosing a counteragent enables the
 * incoming-invoice picker, and picking an invoice record in its tree reassigns the data models and
 * refreshes enablement. PrintTorg12 turns the controller's records and the header fields into a
 * Torg12 report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;

using Brarovo.Common;
using Brarovo.Common.Licensing;
using Brarovo.Common.Models;

using Brarovo.Data;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Invoices.Model;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Core.Interfaces;
using Brarovo.UI.PrintTemplates.Documents.Torg12;
using Brarovo.UI.PrintTemplates.Utils;

using Res = Brarovo.UI.Properties.Resources;

namespace Brarovo.UI.Invoices.Views
{
    public class BaseReturnedInvoiceView : AbstractInvoiceViewWithCounteragent, IReturnedInvoiceView
    {
        #region Initialization 

        /// <summary>
        /// These bar items are created in the constructor against barManagerActions but appear only
        /// once InitPopupMenu adds them. SetViewEnabled turns the two incoming-invoice items on
        /// only when an incoming invoice is picked.
        /// </summary>
        protected readonly BarButtonItem barButtonFillFromIncomingInvoce;
        protected readonly BarButtonItem barButtonAddFromIncomingInvoice;

        protected readonly BarButtonItem barButtonPrintTorg12Report;
        protected readonly BarButtonItem barButtonPrintReturnedInvoice;

        /// <summary>
        /// Submenu that CreateCustomTemplateButtons fills with one button per template command.
        /// </summary>
        protected readonly BarSubItem barButtonPrintTemplate;

        /// <summary>
        /// PopupMenuActionsBeforePopup shows this item only to users allowed both finance access
        /// and cash book viewing.
        /// </summary>
        protected readonly BarButtonItem barButtonShowTransactions;

        public BaseReturnedInvoiceView()
            : base()
        {
            barButtonPrintTorg12Report = new BarButtonItem(this.barManagerActions, Res.ReturnedInvoiceViewActionButtonTorg12);
            barButtonPrintReturnedInvoice = new BarButtonItem(this.barManagerActions, Res.ReturnedInvoiceViewActionButtonPrintForm);
            barButtonAddFromIncomingInvoice = new BarButtonItem(this.barManagerActions, Res.ReturnedInvoiceViewActionButtonAddFromIncomingInvoice);
            barButtonFillFromIncomingInvoce = new BarButtonItem(this.barManagerActions, Res.ReturnedInvoiceViewActionButtonFillFromIncomingInvoice);

            barButtonPrintTemplate = new BarSubItem(this.barManagerActions, GuiCommon.Properties.Resources.Templates);

            barButtonShowTransactions = new BarButtonItem(this.barManagerActions, Res.ReturnedInvoiceViewActionButtonShowTransactions);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Both lists are the same: every native product type except RATE.
        /// </summary>
        public override IEnumerable<ProductType> DefaultProductTypes => ProductType.VALUES_NATIV.Where(pt => pt != ProductType.RATE);
        public override IEnumerable<ProductType> AvailableProductTypes => ProductType.VALUES_NATIV.Where(pt => pt != ProductType.RATE);

        #endregion

        #region Out of box

        protected override void SetInitialHeaderLayout()
        {
            base.SetInitialHeaderLayout();

            // With both null mappings, an empty selection reaches the data source as null, and a
            // null in the data source shows as an empty control.
            treeListIncomingInvoice.DataBindings["DataSource"].DataSourceNullValue = null;
            treeListIncomingInvoice.DataBindings["DataSource"].NullValue = null;

            popupIncomingInvoice.DataBindings["EditValue"].DataSourceNullValue = null;
            popupIncomingInvoice.DataBindings["EditValue"].NullValue = null;

            completionAccountTo.DataBindings["EditValue"].DataSourceNullValue = null;
            completionAccountTo.DataBindings["EditValue"].NullValue = null;

            // Arguments are column then row of the header table layout, so the picker sits at
            // column 1, row 3.
            headerLayoutPanel.Controls.Add(this.popupIncomingInvoice, 1, 3);
            headerLayoutPanel.Controls.Add(this.completionAccountTo, 3, 2);
            headerLayoutPanel.Controls.Add(this.labelAccountTo, 2, 2);
            headerLayoutPanel.Controls.Add(this.checkStoreCostAffected, 3, 5);

            // The popup stays open when focus leaves, so a choice is made by double-clicking a
            // record. The picker starts disabled until SetViewEnabled sees a counteragent.
            popupIncomingInvoice.Properties.CloseOnLostFocus = false;
            popupIncomingInvoice.Properties.ShowPopupCloseButton = false;
            popupIncomingInvoice.Enabled = false;

            checkDefaultStore.Text = Res.ReturnedInvoiceViewDefaultStoreText;

            popupContainerIncomingInvoiceChooser.Controls.Add(this.treeListIncomingInvoice);

            // Checked is bound both ways to StoreCostAffected, and OnPropertyChanged pushes a
            // toggle at once. Enabled follows IsStoreCostAffectedAvailable.
            checkStoreCostAffected.DataBindings.Add(
                new Binding("Checked", bindingSourceData, "StoreCostAffected", true, DataSourceUpdateMode.OnPropertyChanged));

            checkStoreCostAffected.DataBindings.Add(
                new Binding("Enabled", bindingSourceData, "IsStoreCostAffectedAvailable", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        protected override void InitPopupMenu(PopupMenu popupMenu)
        {
            base.InitPopupMenu(popupMenu);

            popupMenu.AddItem(barButtonFillFromIncomingInvoce);
            popupMenu.AddItem(barButtonAddFromIncomingInvoice);
            popupMenu.AddItem(barButtonShowTransactions);

            popupMenu.AddItem(barButtonPrintReturnedInvoice);
            // The Torg12 item joins the menu only when the license service reports this module.
            // Its click handler is subscribed either way.
            if (LicenseServiceInstance.Instance.IsModulePresent(21073802))
                popupMenu.AddItem(barButtonPrintTorg12Report);

            // BeginGroup draws a separator above the template submenu.
            popupMenu.AddItem(barButtonPrintTemplate).BeginGroup = true;
        }

        protected override void SetViewEnabled()
        {
            base.SetViewEnabled();

            var isViewEditable = IsViewEditable;
            // Enablement is chained: the picker needs an editable view and a counteragent, and the
            // fill and add items also need a picked invoice. With a counteragent but no invoice,
            // the picker is on and both items are off.
            popupIncomingInvoice.Enabled = isViewEditable && completionCounteragent.EditValue != null;
            barButtonFillFromIncomingInvoce.Enabled = isViewEditable && popupIncomingInvoice.EditValue != null;
            barButtonAddFromIncomingInvoice.Enabled = isViewEditable && popupIncomingInvoice.EditValue != null;

            completionAccountTo.Enabled = isViewEditable;
        }

        public override void SubscribeToEvents()
        {
            base.SubscribeToEvents();
            // Each handler attached here has a matching detach in UnsubscribeFromEvents. Keep the
            // two lists paired, or a handler runs twice after a second subscribe.
            completionCounteragent.EditValueChanged += completionCounteragent_EditValueChanged;
            treeListIncomingInvoice.DoubleClick += treeListInvoice_DoubleClick;
            popupIncomingInvoice.EditValueChanged += popupIncomingInvoice_EditValueChanged;
            popupIncomingInvoice.ButtonClick += popupContainerEditIncomingInvoiceChooser_ButtonClick;
            completionCounteragent.EditValueChanging += CompletionCounteragent_EditValueChanging;

            barButtonPrintTorg12Report.ItemClick += PrintTorg12ReportItemClick;
            barButtonShowTransactions.ItemClick += barButtonShowTransactions_ItemClick;
        }

        public override void UnsubscribeFromEvents()
        {
            base.UnsubscribeFromEvents();
            completionCounteragent.EditValueChanged -= completionCounteragent_EditValueChanged;
            treeListIncomingInvoice.DoubleClick -= treeListInvoice_DoubleClick;
            popupIncomingInvoice.EditValueChanged -= popupIncomingInvoice_EditValueChanged;
            popupIncomingInvoice.ButtonClick -= popupContainerEditIncomingInvoiceChooser_ButtonClick;
            completionCounteragent.EditValueChanging -= CompletionCounteragent_EditValueChanging;

            barButtonPrintTorg12Report.ItemClick -= PrintTorg12ReportItemClick;
            barButtonShowTransactions.ItemClick -= barButtonShowTransactions_ItemClick;
        }

        protected override void AfterSetInvoiceData()
        {
            base.AfterSetInvoiceData();
            // After invoice data is loaded, the tree focus is moved to the invoice now in the
            // picker.
            ChangeIncomingInvoiceTreeFocusedNode();
        }
        
        protected override void PopupMenuActionsBeforePopup(object sender, CancelEventArgs e)
        {
            base.PopupMenuActionsBeforePopup(sender, e);

            // Transactions are offered only for a document that has been saved at least once.
            this.barButtonShowTransactions.Enabled = !controller.IsDocumentWasNeverSaved;
            this.barButtonShowTransactions.Visibility = Permission.CAN_ACCESS_FINANCES.IsAllowedForCurrentUser && Permission.CAN_VIEW_CASH_BOOK.IsAllowedForCurrentUser ? BarItemVisibility.Always : BarItemVisibility.Never;
        }
        #endregion

        #region My Staff

        protected void ChangeIncomingInvoiceTreeFocusedNode()
        {
            // A value that is not an InvoiceSelectorTreeRecord clears the focus. FindNodeByKeyID
            // may also yield null when the ID is not in the tree.
            var editValueIncomingInvoiceTreeRecord = popupIncomingInvoice.EditValue as InvoiceSelectorTreeRecord;
            treeListIncomingInvoice.FocusedNode = editValueIncomingInvoiceTreeRecord != null ? treeListIncomingInvoice.FindNodeByKeyID(editValueIncomingInvoiceTreeRecord.ID) : null;
        }

        protected bool CheckIfCanFiilRecordsFromInvoice()
        {
            // Returns true without asking when there are no non-empty rows. Otherwise it returns
            // true only if the user answers Yes.
            return !controller.HaveNotEmptyRows ||
                GuiUtil.ShowYesNoMessageBox(this, Res.ReturnedInvoiceViewFillFromIncomingInvoiceConfirmation) == DialogResult.Yes;
        }

        protected void CreateCustomTemplateButtons(List<ITemplateCommand> commands)
        {
            foreach (var command in commands)
            {
                // The command is kept in Tag and read back in the click handler. A null argument,
                // a null item or a tag that is not a command makes the click do nothing.
                var barButton = new BarButtonItem(barManagerActions, command.Text);

                barButton.Tag = command;
                barButton.ItemClick += (clickSender, args) =>
                {
                    if (args == null || args.Item == null)
                        return;

                    var clickCommand = args.Item.Tag as ITemplateCommand;
                    if (clickCommand == null)
                        return;

                    clickCommand.Execute();
                };

                barButtonPrintTemplate.AddItem(barButton);
            }
        }

        protected void PrintTorg12()
        {
            // 1. Инициализация необходимых данных

            var torg12Items = new List<Torg12TemplateItem>();
            // Running total of RecordSum, passed to the template properties as the document sum.
            var sum = 0m;

            // Only records with an InvoiceProduct are printed.
            var recordsToPrint = controller.DataSource.Where(rec => rec.InvoiceProduct != null).ToList();
            if (!recordsToPrint.Any())
            {
                // With nothing to print, a single row numbered 1 with empty text and all-zero
                // amounts is added, so the form still has one table row.
                torg12Items.Add(new Torg12TemplateItem(1, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                    0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m));
            }
            else
            {
                recordsToPrint.ForEach(record =>
                {
                    // A record without a container prints an empty container name and a count of
                    // 0. For example, two records with RecordSum 100 and 50 give a sum of 150.
                    torg12Items.Add(new Torg12TemplateItem(record.RowNumber,
                        record.InvoiceProduct.NameLocal,
                        record.InvoiceProduct.Num,
                        record.Product.MainUnit.NameLocal,
                        record.Product.MainUnit.Code,
                        record.ProductContainer != null ? record.ProductContainer.Name : string.Empty,
                        record.ProductContainer != null ? record.ProductContainer.Count : 0,
                        record.AmountInContainer,
                        0,
                        record.Amount,
                        record.PriceWithoutVat,
                        record.SumWithoutNDS,
                        record.NDSPercent,
                        record.NDSSum,
                        record.RecordSum));

                    sum += record.RecordSum;
                });
            }

            // If no counteragent is chosen, the cast yields null.
            var counteragent = (User)completionCounteragent.EditValue;

            // Only the first document store is used for a header. It is null when the document has
            // no stores.
            var firstStore = controller.DocumentStores.FirstOrDefault();

            // For IncomingReturnedInvoiceView the counteragent is the shipper and the store the
            // receiver. Any other subclass swaps these roles.
            var torg12ShipperHeader = this is IncomingReturnedInvoiceView
                ? PrintTemplateHeaderSettingsHelper.Create(counteragent)
                : PrintTemplateHeaderSettingsHelper.Create(firstStore);

            var torg12ReceiverHeader = this is IncomingReturnedInvoiceView
                ? PrintTemplateHeaderSettingsHelper.Create(firstStore)
                : PrintTemplateHeaderSettingsHelper.Create(counteragent);

            // The date is null when the editor's value is not a DateTime. The final flag given to
            // the container is true while the document is not saved.
            var torg12Properties = new Torg12TemplateProperties(
                torg12ShipperHeader,
                torg12ReceiverHeader,
                controller.DocumentStores.AsString(),
                textEditDocNum.Text,
                dateEditIncomingDateTime.EditValue as DateTime?,
                sum,
                CompanySetup.INSTANCE.AccountantName,
                string.Empty,
                memoEditComment.Text,
                string.Empty,
                null,
                null);

            // 2. Генерация результата печати

            var torg12Data = new Torg12TemplateContainer(
                torg12Properties,
                torg12Items,
                !controller.IsDocumentSaved);

            // 3. Печать результата

            PrintTemplateProvider.Instance.ShowReport(torg12Data, false);
        }

        protected void OnSelectedInvoiceChanging(ChangingEventArgs e, string message, string caption)
        {
            // A null old or new value maps to Guid.Empty, so clearing the selection counts as a
            // change. The casts throw if a value is not an InvoiceSelectorTreeRecord.
            var oldValue = e.OldValue != null ? ((InvoiceSelectorTreeRecord)e.OldValue).ID : Guid.Empty;
            var newValue = e.NewValue != null ? ((InvoiceSelectorTreeRecord)e.NewValue).ID : Guid.Empty;

            // The change is cancelled only when the IDs differ, non-empty rows exist, the new ID
            // has a node in the tree, and the user does not answer Yes.
            if (oldValue != newValue
                && this.controller.HaveNotEmptyRows
                && this.treeListIncomingInvoice.FindNodeByKeyID(newValue) != null
                && GuiUtil.ShowYesNoMessageBox(this, message, caption) != DialogResult.Yes)
            {
                e.Cancel = true;
            }
        }

        public void ChangeIncomingInvoiceTreeDataSource()
        {
            // The popup is opened and cancelled right away while its container is zero-sized, so
            // it never shows. All nodes are then expanded, and the container goes back to 400×200.
            popupContainerIncomingInvoiceChooser.Size = new Size(0, 0);
            popupIncomingInvoice.ShowPopup();
            popupIncomingInvoice.CancelPopup();
            treeListIncomingInvoice.ExpandAll();
            popupContainerIncomingInvoiceChooser.Size = invoiceContainerSize;
        }

        private void CompletionCounteragent_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // The values are compared as object references. No prompt appears while the view is
            // not visible, so the change goes through.
            if (e.NewValue != e.OldValue && controller.HaveNotEmptyRows && Visible &&
                GuiUtil.ShowYesNoMessageBox(this, Res.ReturnedInvoiceViewCompletionCounteragentConfirmation) != DialogResult.Yes)
                e.Cancel = true;
        }

        private void completionCounteragent_EditValueChanged(object sender, EventArgs e)
        {
            // Re-evaluates enablement, which turns the incoming-invoice picker on or off for the
            // new counteragent.
            SetViewEnabled();
        }

        private void treeListInvoice_DoubleClick(object sender, EventArgs e)
        {
            // Hit-tests the mouse position in tree coordinates. A double-click outside any node
            // does nothing.
            var pointClient = this.treeListIncomingInvoice.PointToClient(MousePosition);
            var info = this.treeListIncomingInvoice.CalcHitInfo(pointClient);
            if (info == null || info.Node == null)
            {
                return;
            }

            var record = treeListIncomingInvoice.GetDataRecordByNode(info.Node) as InvoiceSelectorTreeRecord;
            // Only invoice-type records can be picked, so other node types are ignored. Setting
            // EditValue runs popupIncomingInvoice_EditValueChanged.
            if (record != null && record.RecordType == InvoiceSelectorTreeRecordType.InvoiceRecord)
            {
                popupIncomingInvoice.EditValue = record;
                popupIncomingInvoice.ClosePopup();
            }
        }

        private void popupIncomingInvoice_EditValueChanged(object sender, EventArgs e)
        {
            var editValueIncomingInvoiceTreeRecord = popupIncomingInvoice.EditValue as InvoiceSelectorTreeRecord;
            // Records of other types are ignored. A null value (cleared) and invoice records both
            // refresh the tree focus, the data models and the enablement.
            if (editValueIncomingInvoiceTreeRecord == null
                || editValueIncomingInvoiceTreeRecord.RecordType == InvoiceSelectorTreeRecordType.InvoiceRecord)
            {
                ChangeIncomingInvoiceTreeFocusedNode();
                AssignDataModels();
                SetViewEnabled();
            }
        }

        private void popupContainerEditIncomingInvoiceChooser_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                // The delete button clears the pick, which reaches the EditValueChanged path with
                // null.
                popupIncomingInvoice.EditValue = null;
            }
        }

        private void PrintTorg12ReportItemClick(object sender, ItemClickEventArgs e)
        {
            PrintTorg12();
        }

        private void barButtonShowTransactions_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.controller.ShowTransactions();
        }

        #endregion

        #region Static Fields

        /// <summary>
        /// Size the chooser container is restored to after ChangeIncomingInvoiceTreeDataSource
        /// shrinks it to zero.
        /// </summary>
        private static readonly Size invoiceContainerSize = new Size(400, 200);

        #endregion
    }
}
