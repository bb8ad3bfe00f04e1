/*
 * Sets up a document list grid for service documents and adds service actions to its row menus.
 * The constructor first sets captions, widths and column visibility. It shows a supplier caption
 * and a department column only for incoming services. Loading, cell styling and the unbound
 * department column all read the shared Records list, indexed by list source row. The row context
 * menu handlers fetch the full document from the document service when clicked, then start a
 * payment or print.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common.Licensing;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Controls.BrarovoGrid.Menu;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.Properties;
using System;
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;
using Brarovo.Framework.Common;
using Brarovo.Common.Extensions;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.BackApi.Core.BackgroundTask;

namespace Brarovo.UI.Services
{
    public class ServicesGrid : AbstractDocumentManager
    {
        public ServicesGrid(DocumentType documentType)
            : base(documentType)
        {
            // In the designer the constructor returns before touching Columns, so column setup
            // runs only at runtime.
            if (DesignMode)
            {
                return;
            }
            Columns["Date"].Caption = Resources.IncomingInvoiceGridDate;

            Columns["Name"].VisibleIndex = 2;
            Columns["Name"].Width = 150;
            // For incoming services the Name column is captioned as supplier, and the department
            // column is turned on at columnName's current visible index.
            if (Equals(doctype, DocumentType.INCOMING_SERVICE))
            {
                Columns["Name"].Caption = Resources.IncomingInvoiceGridSupplier;
                TurnOnOffColumn(columnDepartment, true);
                columnDepartment.VisibleIndex = columnName.VisibleIndex;
            }
            else
            {
                Columns["Name"].Caption = Resources.ServiceGridSupplier;
            }
            columnDocumentSummary.Width = 300;
            Columns["Processed"].Caption = Resources.IncomingInvoiceGridProcessed;
            Columns["Deleted"].Caption = Resources.IncomingInvoiceGridDeleted;
            Columns["StoreFromAsString"].Visible = false;
            Columns["StoreToAsString"].Visible = false;
            Columns["StoreInfoField"].Visible = false;
            TurnOnOffColumn(columnNDSSumm, true);
            TurnOnOffColumn(columnRevenueAccount, true);
            TurnOnOffColumn(columnSumWithoutNDS, true);
            TurnOnOffColumn(columnIncomingInvoiceNumber, true);
            TurnOnOffColumn(columnName, true);
            columnInvoiceType.Visible = true;
            columnInvoiceType.VisibleIndex = 0;
            columnExpenseAccount.Visible = true;
            columnTotalCost.Visible = true;
            columnComment.Visible = true;
            columnExpenseAccount.Visible = false;
            columnTotalCost.Visible = false;
            columnInvoiceHasPriceDeviation.Visible = false;
            columnInvoiceHasPriceDeviation.Visible = false;
            columnInvoiceType.Visible = false;
            columnIncomingServiceEmployee.Visible = false;
            columnDueDate.Visible = false;
            columnServiceDocumentNumber.Visible = false;
            columnServiceDocDate.Visible = false;
            columnServiceCustomerType.Visible = false;
            Columns.Remove(Columns["StoreFromAsString"]);
            Columns.Remove(Columns["StoreToAsString"]);
            Columns.Remove(Columns["StoreInfoField"]);
            Columns.Remove(Columns["InvoiceHasPriceDeviation"]);
            Columns.Remove(Columns["InvoiceHasPriceDeviation"]);
        }

        /// <summary>
        /// The finally block makes EndDataUpdate run even when the base load throws, so the view is
        /// never left with updates suspended. Both calls go through InvokeAction because loading
        /// runs with a background task context.
        /// </summary>
        protected override bool LoadDocumentData(IBackgroundTaskContext context)
        {
            this.InvokeAction(() => gridViewControl.BeginDataUpdate());

            try
            {
                return base.LoadDocumentData(context);
            }
            finally
            {
                this.InvokeAction(() => gridViewControl.EndDataUpdate());
            }
        }

        /// <summary>
        /// Help index -1 is passed through to the tab manager unchanged.
        /// </summary>
        protected void CreateOutgoing()
        {
            CreateInvoice(new OutgoingServiceForm(), Resources.OutgoingServiceGridNew, -1);
        }

        /// <summary>
        /// SetData(null) leaves the form without a loaded document. Each call passes a new GUID as
        /// the page's unique name, so repeated calls open separate tabs. The second parameter is
        /// used only as the tab caption.
        /// </summary>
        protected static void CreateInvoice(ServiceFormControl invoice, string incomingServiceGridNew, int helpIndex)
        {
            invoice.SetData(null);
            invoice.Dock = DockStyle.Fill;
            string uniqueName = GuidGenerator.Next().ToString();
            TabManager.INSTANCE.AddOrSelectPage(invoice, incomingServiceGridNew, uniqueName, ControlExtensions.CheckForClose, null, helpIndex);
        }

        /// <summary>
        /// A record that is not a BaseServiceListRecord is never treated as closed. Because
        /// &amp;&amp; binds tighter than ||, the result is true when the date falls in a closed
        /// period. It is also true when the date falls in a closing period and the user lacks the
        /// closing-period permission. A missing date is replaced by GetValueOrFakeDefault before
        /// the checks.
        /// </summary>
        protected override bool IsInClosePeriod(AbstractDocumentListRecord record)
        {
            var serviceRecord = record as BaseServiceListRecord;
            if (serviceRecord == null)
                return false;
            return ClosePeriodUtil.IsInClosePeriod(serviceRecord.Date.GetValueOrFakeDefault(), serviceRecord.Department) ||
                   ClosePeriodUtil.IsInClosingPeriod(serviceRecord.Date.GetValueOrFakeDefault(), serviceRecord.Department) &&
                   !Permission.CAN_CHANGE_DOCUMENTS_IN_CLOSING_PERIOD.IsAllowedForCurrentUser;
        }

        /// <summary>
        /// Auto documents, open or closed, get no pay item. The click handler reads Records[index]
        /// when it runs, not when the menu is built. It stops without a message if the service call
        /// fails or the result is not an AbstractInvoiceDocument. Otherwise it pays the invoice's
        /// supplier.
        /// </summary>
        protected virtual void AddPayForInvoicesMenuItem(int index, GridViewMenu menu)
        {
            if (Records[index].EditableDocumentType.In(EditableDocumentType.CLOSED_AUTO_DOCUMENT, EditableDocumentType.OPEN_AUTO_DOCUMENT))
                return;

            var payForInvoiceMenuItem = new DXMenuItem(
                GetPayMenuItemCaption(),
                (a, b) =>
                {
                    var helper = new AsyncCallHelper<AbstractDocument>();
                    var documentServiceCaller = ServiceClientFactory.DocumentService.GetDocument(Records[index].Type, Records[index].DocumentID.GetValueOrDefault());
                    if (!helper.Call(documentServiceCaller))
                        return;

                    var invoice = helper.Value as AbstractInvoiceDocument;
                    if (invoice == null)
                        return;

                    MakePaymentFromDocumentItself.MakePayment(invoice.Supplier, invoice);
                });

            menu.Items.Add(payForInvoiceMenuItem);
        }

        /// <summary>
        /// Virtual so a subclass can supply its own caption; the default is the incoming service
        /// caption.
        /// </summary>
        protected virtual string GetPayMenuItemCaption()
        {
            return Resources.PayButtonCaptionForIncomingService;
        }

        /// <summary>
        /// The printing form item is always added, while the second item depends on the license
        /// check. Each handler loads the document by type and ID at click time. It returns silently
        /// if the call fails or the result is not a BaseService.
        /// </summary>
        private void AddReportsMenuItem(int index, GridViewMenu menu)
        {
            var reportsMenuItem = new DXSubMenuItem(Resources.ServiceGridReports);
            reportsMenuItem.Items.Add(new DXMenuItem(Resources.ServiceGridPrintingForm,
                (a, b) =>
                {
                    var helper = new AsyncCallHelper<AbstractDocument>();
                    var documentServiceCaller = ServiceClientFactory.DocumentService.GetDocument(Records[index].Type, Records[index].DocumentID.GetValueOrFakeDefault());
                    if (!helper.Call(documentServiceCaller))
                        return;

                    var service = helper.Value as BaseService;
                    if (service == null)
                        return;

                    ServiceCommon.OnPrintForm(service);
                }));

            if (LicenseServiceInstance.Instance.IsModulePresent(21073802))
            {
                reportsMenuItem.Items.Add(new DXMenuItem(Resources.ServiceGridFacture,
                    (a, b) =>
                    {
                        var helper = new AsyncCallHelper<AbstractDocument>();
                        var documentServiceCaller = ServiceClientFactory.DocumentService.GetDocument(Records[index].Type, Records[index].DocumentID.GetValueOrFakeDefault());
                        if (!helper.Call(documentServiceCaller))
                            return;

                        var service = helper.Value as BaseService;
                        if (service == null)
                            return;

                        ServiceCommon.Print2(service);
                    }));
            }
            menu.Items.Add(reportsMenuItem);
        }

        /// <summary>
        /// The base items come first. When more than one row is selected, only the base items are
        /// shown. The pay item needs a processed record, while reports are offered for any single
        /// row.
        /// </summary>
        protected override void GenerateRowContexMenu(int index, GridViewMenu menu)
        {
            base.GenerateRowContexMenu(index, menu);

            if (gridViewControl.SelectedRowsCount > 1)
            {
                return;
            }
            if (Records[index].Processed)
            {
                AddPayForInvoicesMenuItem(index, menu);
            }
            AddReportsMenuItem(index, menu);
        }

        /// <summary>
        /// Only cells of the name column are restyled. The double cast throws InvalidCastException
        /// for records of any other type. A counteragent the current user may not see gets the
        /// invisible-supplier appearance. A null counteragent is left as the base styled it.
        /// </summary>
        protected override void SetRowCellStyle(AbstractDocumentListRecord record, RowCellStyleEventArgs e)
        {
            base.SetRowCellStyle(record, e);

            if (e.Column != columnName)
                return;

            var counteragent = ((AccountingDocumentListRecord)(BaseServiceListRecord)record).Counteragent;
            if (null != counteragent && !UserHelper.IsVisible(counteragent))
            {
                e.Appearance.SetInvisibleSupplier();
            }
        }

        protected override void OnCustomUnboundColumnDataInDocumentGrid(object sender, CustomColumnDataEventArgs e)
        {
            base.OnCustomUnboundColumnDataInDocumentGrid(sender, e);
            // The sender must be a GridView, and group or other non-data rows are skipped. The
            // list source row index is then used directly as the index into Records.
            var grid = sender as GridView;
            if (null == grid)
                return;
            int rowHandle = grid.GetRowHandle(e.ListSourceRowIndex);
            if (!grid.IsDataRow(rowHandle))
                return;
            var record = (BaseServiceListRecord)Records[e.ListSourceRowIndex];
            // Only the department column is filled here; other unbound columns keep whatever the
            // base handler set.
            if (Equals(e.Column, columnDepartment))
                e.Value = record.Department;
        }
    }
}
