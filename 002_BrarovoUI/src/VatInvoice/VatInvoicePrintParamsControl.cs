/*
 * A WinForms control that lists the orders of chosen sessions with their VAT invoice data, and
 * lets the user check orders, set invoice customers, and create and print VAT invoices. LoadData
 * stores the session ids, and RefreshData then fetches the orders through the VatInvoiceService
 * and turns them into OrderRecord grid rows. Print collects checked rows, or the focused row if
 * none is checked, and removes uninvoiced orders in a closed period. It merges the remaining rows
 * by order id, asks once for a customer for orders that lack one, then creates and prints the
 * invoices and reloads the grid. RefreshData depends on sessionIds, so LoadData has to run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.BrdCustomers;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Forms;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Mvc;
using Brarovo.UI.PrintTemplates.Reports.VatInvoice;
using Brarovo.UI.Properties;

namespace Brarovo.UI.VatInvoice
{
    public class VatInvoicePrintParamsControl : XtraUserControl
    {
        /// <summary>
        /// Reads and writes OrderRecord.IsChecked through the check column; Print gets its
        /// selection from here.
        /// </summary>
        private readonly Brarovo.UI.Common.CheckedGridAssistant<OrderRecord> checkedGridAssistant;

        /// <summary>
        /// Shared by both customer cell editors and by the customer dialog in Print.
        /// </summary>
        private readonly Brarovo.UI.BrdCustomers.CustomerCompletionModel customerCompletionModel;

        /// <summary>
        /// Replaced on every LoadData call; the refresh button reloads with the same ids.
        /// </summary>
        private List<Guid> sessionIds;

        private IContainer components;

        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid ordersGrid;

        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMain;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTop;

        private DevExpress.XtraEditors.SimpleButton btnPrint;

        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn colIsChecked;

        private DevExpress.XtraGrid.Columns.GridColumn colOrderNum;

        private DevExpress.XtraGrid.Columns.GridColumn colSessionNumber;

        private DevExpress.XtraGrid.Columns.GridColumn colDate;

        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditIsChecked;

        private DevExpress.XtraGrid.Columns.GridColumn colSumAfterDiscount;

        private DevExpress.XtraGrid.Columns.GridColumn colVatSum;

        private DevExpress.XtraGrid.Columns.GridColumn colVatInvoiceCustomer;

        private Brarovo.UI.Common.RepositoryItemBrarovoCompletion repositoryItemBrarovoCompletionVatInvoiceCustomer;

        private DevExpress.XtraGrid.Columns.GridColumn colVatInvoiceNumber;

        private Brarovo.UI.Common.RepositoryItemBrarovoCompletion repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly;

        private DevExpress.XtraGrid.Columns.GridColumn colOrderCustomers;

        private DevExpress.XtraEditors.LabelControl lblMode;

        private DevExpress.XtraEditors.CheckEdit chkPerOrder;

        private DevExpress.XtraEditors.CheckEdit chkInvoiceForAllOrders;

        private DevExpress.XtraEditors.SimpleButton btnRefresh;

        public VatInvoicePrintParamsControl()
        {
            this.InitializeComponent();
            this.customerCompletionModel = new Brarovo.UI.BrdCustomers.CustomerCompletionModel();
            // InitializeComponent sets both editors' DataModel to null, so they must be assigned
            // after it runs and before Init loads the model.
            this.repositoryItemBrarovoCompletionVatInvoiceCustomer.DataModel = (Brarovo.UI.Common.Controls.Completion.ICompletionDataModel) this.customerCompletionModel;
            this.repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly.DataModel = (Brarovo.UI.Common.Controls.Completion.ICompletionDataModel) this.customerCompletionModel;
            this.customerCompletionModel.Init();
            this.checkedGridAssistant = new Brarovo.UI.Common.CheckedGridAssistant<OrderRecord>(this.ordersGrid, this.colIsChecked.FieldName, (OrderRecord rec) => rec.IsChecked, delegate(OrderRecord rec, bool b)
            {
                rec.IsChecked = b;
            });
            this.gridViewMain.BestFitColumns();
        }

        public void LoadData(ICollection<SessionItem> items)
        {
            // Only the ids are kept; RefreshData rereads the order data from the service each
            // time.
            this.sessionIds = (from i in items
                select i.SessionID).ToList<Guid>();
            this.RefreshData();
        }

        private void RefreshData()
        {
            // Each refresh builds new OrderRecord objects, so the saver matches old and new rows
            // by OrderPaymentEventId instead of by reference.
            using (new Brarovo.UI.Common.Controls.BrarovoGrid.GridSelectionSaver<OrderRecord>(this.gridViewMain, (OrderRecord rec1, OrderRecord rec2) => rec1.OrderPaymentEventId == rec2.OrderPaymentEventId))
            {
                IServiceMethodCall<ICollection<OrderVatInvoiceData>> call = ServiceClientFactory.VatInvoiceService.GetOrdersWithVatInvoiceData(this.sessionIds);
                Brarovo.UI.Common.AsyncCallHelper<ICollection<OrderVatInvoiceData>> helper = new Brarovo.UI.Common.AsyncCallHelper<ICollection<OrderVatInvoiceData>>(this);
                // If the call does not succeed, the grid keeps its previous rows.
                if (!helper.Call(call))
                    return;
                // The invoice customer is looked up only when an id is present. Order customer ids
                // that resolve to no customer are dropped from the row's customer list.
                OrderRecord[] array = (from item in helper.Value
                    select new OrderRecord(item, item.VatInvoiceCustomerId.HasValue ? BrdCommonEntitiesManager.Instance.TryGetCustomerById(item.VatInvoiceCustomerId.GetValueOrFakeDefault<Guid>()) : null, from id in item.OrderCustomerIds
                        select BrdCommonEntitiesManager.Instance.TryGetCustomerById(id) into customer
                        where customer != null
                        select customer)).ToArray<OrderRecord>();
                // A lone order starts checked, so Print works without an extra click.
                if (array.Length == 1)
                    array.First<OrderRecord>().IsChecked = true;
                this.ordersGrid.DataSource = array;
                this.ordersGrid.RefreshDataSource();
            }
        }

        private void Print()
        {
            ICollection<OrderRecord> coll = this.checkedGridAssistant.GetCheckedRecords();
            if (coll.IsEmpty())
            {
                // With nothing checked, the focused row becomes a one-item selection.
                OrderRecord focusedObject = this.gridViewMain.GetFocusedRow<OrderRecord>();
                if (focusedObject != null)
                    coll = new OrderRecord[1]
                    {
                        focusedObject
                    };
            }
            if (coll.IsEmpty())
            {
                GuiUtil.ShowErrorMessage((IWin32Window) this, Resources.VatInvoicePrintParamsControlNeedToChooseOrders);
            }
            else
            {
                // The closed-period check uses only the company's own department.
                DepartmentEntity[] depts = new DepartmentEntity[1]
                {
                    CompanySetup.INSTANCE.Department
                };
                // Orders that already have an invoice always pass. Only uninvoiced orders dated
                // inside a closed period are held back.
                OrderRecord[] array = coll.Where<OrderRecord>((Func<OrderRecord, bool>) (rec =>
                {
                    if (rec.VatInvoiceId.HasValue)
                        return false;
                    return ClosePeriodUtil.IsInClosePeriod(rec.Date, (IEnumerable<DepartmentEntity>) depts);
                })).ToArray<OrderRecord>();
                if (array.Any<OrderRecord>())
                {
                    // Builds the message list sorted by order number, each entry as the number and
                    // the short date, for example orders 15 and 12 become "12 (date), 15 (date)".
                    string str = ((IEnumerable<string>) (from rec in array.OrderBy<OrderRecord, int>((Func<OrderRecord, int>) (rec => rec.OrderNum))
                                                         select string.Format("{0} ({1:d})", (object)rec.OrderNum, (object)rec.Date))).JoinWithComma();
                    GuiUtil.ShowMessageBox((IWin32Window)this, string.Format(Resources.VatInvoicePrintParamsControlCannotPrintOrdersInClosePeriod, (object)Environment.NewLine, (object)str), TabManager.INSTANCE.GetTabCaption(TabManager.INSTANCE.GetCurrentTabId()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // The held-back orders are removed from the selection; if nothing remains,
                    // Print stops without calling the service.
                    coll = (ICollection<OrderRecord>)((IEnumerable<OrderRecord>)coll).Except<OrderRecord>((IEnumerable<OrderRecord>)array).ToArray<OrderRecord>();
                    if (coll.IsEmpty())
                        return;
                }
                // Keys are order ids, so records of the same order in the selection are merged
                // into one entry. A null value marks an order that has no invoice customer
                // yet.
                Dictionary<Guid, Customer> ordersWithCustomers = coll.GroupBy<OrderRecord, Guid>((Func<OrderRecord, Guid>) (rec => rec.OrderId)).ToDictionary<IGrouping<Guid, OrderRecord>, Guid, Customer>((Func<IGrouping<Guid, OrderRecord>, Guid>) (g => g.Key), (Func<IGrouping<Guid, OrderRecord>, Customer>) (g => g.Select<OrderRecord, Customer>((Func<OrderRecord, Customer>) (rec => rec.VatInvoiceCustomer)).FirstOrDefault<Customer>((Func<Customer, bool>) (c => c != null))));
                // The null values are the orders for which no row carried an invoice customer.
                KeyValuePair<Guid, Customer>[] array1 = ordersWithCustomers.Where<KeyValuePair<Guid, Customer>>((Func<KeyValuePair<Guid, Customer>, bool>) (pair => pair.Value == null)).ToArray<KeyValuePair<Guid, Customer>>();
                if (array1.Any<KeyValuePair<Guid, Customer>>())
                {
                    ChooseCustomerControl control = new ChooseCustomerControl(this.customerCompletionModel);
                    // The validator keeps the dialog open while no customer is picked; cancelling
                    // ends Print with nothing created.
                    if (!CustomControlDialog.ShowDialog((IWin32Window) this, Resources.VatInvoicePrintParamsControlChooseCustomerTitle, (Control) control, (Func<string>) (() =>
                    {
                        if (control.Customer != null)
                            return (string) null;
                        return Resources.VatInvoicePrintParamsControlChooseCustomer;
                    })))
                        return;
                    // Every order without a customer gets the same chosen customer.
                    array1.ForEach<KeyValuePair<Guid, Customer>>((Action<KeyValuePair<Guid, Customer>>) (pair => ordersWithCustomers[pair.Key] = control.Customer));
                }
                // Only chkPerOrder is read. chkInvoiceForAllOrders shares radio group 1 with it,
                // so its state is the opposite.
                IServiceMethodCall<VatInvoicePrintData> call = ServiceClientFactory.VatInvoiceService.CreateAndPrintInvoice(ordersWithCustomers, this.chkPerOrder.Checked);
                Brarovo.UI.Common.AsyncCallHelper<VatInvoicePrintData> helper = new Brarovo.UI.Common.AsyncCallHelper<VatInvoicePrintData>((Control) this);
                if (!helper.Call(call))
                    return;
                // The lookup lets the printing code resolve customers by id.
                VatInvoicePrintFactory.PrintVatInvoices(helper.Value, new Func<Guid, Customer>(BrdCommonEntitiesManager.Instance.GetCustomerById));
                // Reloads so the new invoice numbers show and those rows switch to the read-only
                // customer editor.
                this.RefreshData();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.Print();
        }

        private void gridViewMain_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column != this.colVatInvoiceCustomer || !this.gridViewMain.IsDataRow(e.RowHandle))
                return;
            OrderRecord row = this.gridViewMain.GetRow<OrderRecord>(e.RowHandle);
            if (row == null)
                return;
            // Rows that already have an invoice get the read-only editor, so their customer can no
            // longer be changed.
            e.RepositoryItem = (RepositoryItem) (row.VatInvoiceId.HasValue ? (RepositoryItem) this.repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly : (RepositoryItem) this.repositoryItemBrarovoCompletionVatInvoiceCustomer);
        }

        private void gridViewMain_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (!e.HitInfo.InDataRow)
                return;
            // The grid may supply no menu here, so an empty one is created before adding to it.
            if (e.Menu == null)
                e.Menu = new DevExpress.XtraGrid.Menu.GridViewMenu(this.gridViewMain);
            // The item reuses the print button's caption and runs the same Print path as the
            // button.
            DevExpress.Utils.Menu.DXMenuItem printItem = new DevExpress.Utils.Menu.DXMenuItem(this.btnPrint.Text);
            printItem.Click += (EventHandler) ((o, args) => this.Print());
            e.Menu.Items.Add(printItem);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshData();
        }

        /// <summary>
        /// Frees the designer components before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: the grid sorts by date, then session, then order number. The find panel
        /// is always shown, and only the invoice customer column allows editing. Both completion
        /// editors start with no data model.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof (VatInvoicePrintParamsControl));
            DefaultMenuItemsFactory defaultMenuItemsFactory1 = new DefaultMenuItemsFactory();
            SerializableAppearanceObject appearanceObject7 = new SerializableAppearanceObject();
            SerializableAppearanceObject appearanceObject8 = new SerializableAppearanceObject();
            this.ordersGrid = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsChecked = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemCheckEditIsChecked = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSessionNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumAfterDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVatSum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderCustomers = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVatInvoiceCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVatInvoiceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemBrarovoCompletionVatInvoiceCustomer = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.tableLayoutPanelTop = new System.Windows.Forms.TableLayoutPanel();
            this.lblMode = new DevExpress.XtraEditors.LabelControl();
            this.chkPerOrder = new DevExpress.XtraEditors.CheckEdit();
            this.chkInvoiceForAllOrders = new DevExpress.XtraEditors.CheckEdit();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            ((ISupportInitialize) this.ordersGrid).BeginInit();
            ((ISupportInitialize) this.gridViewMain).BeginInit();
            ((ISupportInitialize) this.repositoryItemCheckEditIsChecked).BeginInit();
            ((ISupportInitialize) this.repositoryItemBrarovoCompletionVatInvoiceCustomer).BeginInit();
            ((ISupportInitialize) this.repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly).BeginInit();
            this.tableLayoutPanelTop.SuspendLayout();
            ((ISupportInitialize) this.chkPerOrder.Properties).BeginInit();
            ((ISupportInitialize) this.chkInvoiceForAllOrders.Properties).BeginInit();
            this.SuspendLayout();
            this.ordersGrid.ColumnsRemovingAvailable = true;
            this.ordersGrid.Cursor = Cursors.Default;
            resources.ApplyResources(this.ordersGrid, "ordersGrid");
            this.ordersGrid.MainView = (DevExpress.XtraGrid.Views.Base.BaseView) this.gridViewMain;
            this.ordersGrid.MenuItemsFactory = defaultMenuItemsFactory1;
            this.ordersGrid.Name = "ordersGrid";
            this.ordersGrid.RepositoryItems.AddRange(new RepositoryItem[3]
            {
                (RepositoryItem) this.repositoryItemCheckEditIsChecked,
                (RepositoryItem) this.repositoryItemBrarovoCompletionVatInvoiceCustomer,
                (RepositoryItem) this.repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly
            });
            this.ordersGrid.RestoreLayout = true;
            this.ordersGrid.SaveLayout = false;
            this.ordersGrid.ShowAddMenuItem = false;
            this.ordersGrid.ShowClipboardMenu = false;
            this.ordersGrid.ShowContextMenu = false;
            this.ordersGrid.ShowDeleteMenuItem = false;
            this.ordersGrid.ShowEditMenuItem = false;
            this.ordersGrid.UseMultyColumnSortHelper = false;
            this.ordersGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
            {
                (DevExpress.XtraGrid.Views.Base.BaseView) this.gridViewMain
            });
            this.gridViewMain.Appearance.FocusedCell.BackColor = (Color) resources.GetObject("gridViewMain.Appearance.FocusedCell.BackColor");
            this.gridViewMain.Appearance.FocusedCell.ForeColor = (Color) resources.GetObject("gridViewMain.Appearance.FocusedCell.ForeColor");
            this.gridViewMain.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewMain.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewMain.Appearance.FocusedRow.BackColor = (Color) resources.GetObject("gridViewMain.Appearance.FocusedRow.BackColor");
            this.gridViewMain.Appearance.FocusedRow.ForeColor = (Color) resources.GetObject("gridViewMain.Appearance.FocusedRow.ForeColor");
            this.gridViewMain.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewMain.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewMain.Appearance.HideSelectionRow.BackColor = (Color) resources.GetObject("gridViewMain.Appearance.HideSelectionRow.BackColor");
            this.gridViewMain.Appearance.HideSelectionRow.ForeColor = (Color) resources.GetObject("gridViewMain.Appearance.HideSelectionRow.ForeColor");
            this.gridViewMain.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewMain.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewMain.Appearance.HorzLine.BackColor = (Color) resources.GetObject("gridViewMain.Appearance.HorzLine.BackColor");
            this.gridViewMain.Appearance.HorzLine.ForeColor = (Color) resources.GetObject("gridViewMain.Appearance.HorzLine.ForeColor");
            this.gridViewMain.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewMain.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewMain.Appearance.OddRow.BackColor = (Color) resources.GetObject("gridViewMain.Appearance.OddRow.BackColor");
            this.gridViewMain.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewMain.Appearance.SelectedRow.BackColor = (Color) resources.GetObject("gridViewMain.Appearance.SelectedRow.BackColor");
            this.gridViewMain.Appearance.SelectedRow.ForeColor = (Color) resources.GetObject("gridViewMain.Appearance.SelectedRow.ForeColor");
            this.gridViewMain.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewMain.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[9]
            {
                (DevExpress.XtraGrid.Columns.GridColumn) this.colIsChecked,
                (DevExpress.XtraGrid.Columns.GridColumn) this.colDate,
                (DevExpress.XtraGrid.Columns.GridColumn) this.colSessionNumber,
                (DevExpress.XtraGrid.Columns.GridColumn) this.colOrderNum,
                (DevExpress.XtraGrid.Columns.GridColumn) this.colSumAfterDiscount,
                (DevExpress.XtraGrid.Columns.GridColumn) this.colVatSum,
                (DevExpress.XtraGrid.Columns.GridColumn) this.colOrderCustomers,
                (DevExpress.XtraGrid.Columns.GridColumn) this.colVatInvoiceCustomer,
                (DevExpress.XtraGrid.Columns.GridColumn) this.colVatInvoiceNumber
            });
            this.gridViewMain.GridControl = this.ordersGrid;
            this.gridViewMain.Name = "gridViewMain";
            this.gridViewMain.OptionsFind.AlwaysVisible = true;
            this.gridViewMain.OptionsFind.FindDelay = 100;
            this.gridViewMain.OptionsFind.FindMode = FindMode.Always;
            this.gridViewMain.OptionsFind.ShowCloseButton = false;
            this.gridViewMain.OptionsFind.ShowFindButton = false;
            this.gridViewMain.OptionsMenu.EnableColumnMenu = false;
            this.gridViewMain.OptionsMenu.EnableFooterMenu = false;
            this.gridViewMain.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewMain.OptionsView.ColumnAutoWidth = false;
            this.gridViewMain.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewMain.OptionsView.ShowAutoFilterRow = true;
            this.gridViewMain.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[3]
            {
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDate, DevExpress.Data.ColumnSortOrder.Ascending),
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colSessionNumber, DevExpress.Data.ColumnSortOrder.Ascending),
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colOrderNum, DevExpress.Data.ColumnSortOrder.Ascending)
            });
            this.gridViewMain.CustomRowCellEdit += new CustomRowCellEditEventHandler(this.gridViewMain_CustomRowCellEdit);
            this.gridViewMain.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewMain_PopupMenuShowing);
            this.colIsChecked.BoundedDataId = (string) null;
            this.colIsChecked.ColumnEdit = (RepositoryItem) this.repositoryItemCheckEditIsChecked;
            this.colIsChecked.FieldName = "IsChecked";
            this.colIsChecked.MaxWidth = 40;
            this.colIsChecked.Name = "colIsChecked";
            this.colIsChecked.OptionsColumn.ShowCaption = false;
            resources.ApplyResources(this.colIsChecked, "colIsChecked");
            resources.ApplyResources(this.repositoryItemCheckEditIsChecked, "repositoryItemCheckEditIsChecked");
            this.repositoryItemCheckEditIsChecked.Name = "repositoryItemCheckEditIsChecked";
            resources.ApplyResources(this.colDate, "colDate");
            this.colDate.FieldName = "Date";
            this.colDate.MaxWidth = 120;
            this.colDate.MinWidth = 60;
            this.colDate.Name = "colDate";
            this.colDate.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colSessionNumber, "colSessionNumber");
            this.colSessionNumber.FieldName = "SessionNumber";
            this.colSessionNumber.MaxWidth = 120;
            this.colSessionNumber.MinWidth = 60;
            this.colSessionNumber.Name = "colSessionNumber";
            this.colSessionNumber.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colOrderNum, "colOrderNum");
            this.colOrderNum.FieldName = "OrderNum";
            this.colOrderNum.MaxWidth = 120;
            this.colOrderNum.MinWidth = 60;
            this.colOrderNum.Name = "colOrderNum";
            this.colOrderNum.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colSumAfterDiscount, "colSumAfterDiscount");
            this.colSumAfterDiscount.DisplayFormat.FormatString = "n2";
            this.colSumAfterDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumAfterDiscount.FieldName = "SumAfterDiscount";
            this.colSumAfterDiscount.MaxWidth = 120;
            this.colSumAfterDiscount.MinWidth = 60;
            this.colSumAfterDiscount.Name = "colSumAfterDiscount";
            this.colSumAfterDiscount.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colVatSum, "colVatSum");
            this.colVatSum.DisplayFormat.FormatString = "n2";
            this.colVatSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVatSum.FieldName = "VatSum";
            this.colVatSum.MaxWidth = 120;
            this.colVatSum.MinWidth = 60;
            this.colVatSum.Name = "colVatSum";
            this.colVatSum.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colOrderCustomers, "colOrderCustomers");
            this.colOrderCustomers.FieldName = "OrderCustomersText";
            this.colOrderCustomers.MinWidth = 80;
            this.colOrderCustomers.Name = "colOrderCustomers";
            this.colOrderCustomers.OptionsColumn.AllowEdit = false;
            this.colOrderCustomers.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            resources.ApplyResources(this.colVatInvoiceCustomer, "colVatInvoiceCustomer");
            this.colVatInvoiceCustomer.FieldName = "VatInvoiceCustomer";
            this.colVatInvoiceCustomer.MinWidth = 80;
            this.colVatInvoiceCustomer.Name = "colVatInvoiceCustomer";
            this.colVatInvoiceCustomer.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colVatInvoiceCustomer.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            resources.ApplyResources(this.colVatInvoiceNumber, "colVatInvoiceNumber");
            this.colVatInvoiceNumber.FieldName = "VatInvoiceNumber";
            this.colVatInvoiceNumber.MinWidth = 100;
            this.colVatInvoiceNumber.Name = "colVatInvoiceNumber";
            this.colVatInvoiceNumber.OptionsColumn.AllowEdit = false;
            this.repositoryItemBrarovoCompletionVatInvoiceCustomer.AddIfNotExists = false;
            this.repositoryItemBrarovoCompletionVatInvoiceCustomer.AllowNullInput = DefaultBoolean.True;
            resources.ApplyResources(this.repositoryItemBrarovoCompletionVatInvoiceCustomer, "repositoryItemBrarovoCompletionVatInvoiceCustomer");
            this.repositoryItemBrarovoCompletionVatInvoiceCustomer.Buttons.AddRange(new EditorButton[2]
            {
                new EditorButton((ButtonPredefines) resources.GetObject("repositoryItemBrarovoCompletionVatInvoiceCustomer.Buttons")),
                new EditorButton((ButtonPredefines) resources.GetObject("repositoryItemBrarovoCompletionVatInvoiceCustomer.Buttons1"), resources.GetString("repositoryItemBrarovoCompletionVatInvoiceCustomer.Buttons2"), (int) resources.GetObject("repositoryItemBrarovoCompletionVatInvoiceCustomer.Buttons3"), (bool) resources.GetObject("repositoryItemBrarovoCompletionVatInvoiceCustomer.Buttons4"), (bool) resources.GetObject("repositoryItemBrarovoCompletionVatInvoiceCustomer.Buttons5"), (bool) resources.GetObject("repositoryItemBrarovoCompletionVatInvoiceCustomer.Buttons6"), (ImageLocation) resources.GetObject("repositoryItemBrarovoCompletionVatInvoiceCustomer.Buttons7"), (Image) resources.GetObject("repositoryItemBrarovoCompletionVatInvoiceCustomer.Buttons8"), new DevExpress.Utils.KeyShortcut(Keys.None), appearanceObject7, resources.GetString("repositoryItemBrarovoCompletionVatInvoiceCustomer.Buttons9"), resources.GetObject("repositoryItemBrarovoCompletionVatInvoiceCustomer.Buttons10"), (DevExpress.Utils.SuperToolTip) resources.GetObject("repositoryItemBrarovoCompletionVatInvoiceCustomer.Buttons11"), (bool) resources.GetObject("repositoryItemBrarovoCompletionVatInvoiceCustomer.Buttons12"))
            });
            this.repositoryItemBrarovoCompletionVatInvoiceCustomer.CurrentObject = (object) null;
            this.repositoryItemBrarovoCompletionVatInvoiceCustomer.DataModel = (Brarovo.UI.Common.Controls.Completion.ICompletionDataModel) null;
            this.repositoryItemBrarovoCompletionVatInvoiceCustomer.DropDownRows = 13;
            this.repositoryItemBrarovoCompletionVatInvoiceCustomer.ExactNameDeletedITemsShow = true;
            this.repositoryItemBrarovoCompletionVatInvoiceCustomer.FirstColumnWidth = 20;
            this.repositoryItemBrarovoCompletionVatInvoiceCustomer.HotTrackItems = false;
            this.repositoryItemBrarovoCompletionVatInvoiceCustomer.ImmediatePopup = true;
            this.repositoryItemBrarovoCompletionVatInvoiceCustomer.Name = "repositoryItemBrarovoCompletionVatInvoiceCustomer";
            this.repositoryItemBrarovoCompletionVatInvoiceCustomer.ShowAddButton = true;
            this.repositoryItemBrarovoCompletionVatInvoiceCustomer.ShowEditButton = true;
            this.repositoryItemBrarovoCompletionVatInvoiceCustomer.ShowFooter = false;
            this.repositoryItemBrarovoCompletionVatInvoiceCustomer.ShowHeader = false;
            this.repositoryItemBrarovoCompletionVatInvoiceCustomer.ShowPopupShadow = false;
            this.repositoryItemBrarovoCompletionVatInvoiceCustomer.SortData = true;
            this.repositoryItemBrarovoCompletionVatInvoiceCustomer.TextEditStyle = TextEditStyles.Standard;
            this.repositoryItemBrarovoCompletionVatInvoiceCustomer.ValidateOnEnterKey = true;
            this.repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly.AddIfNotExists = false;
            this.repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly.AllowNullInput = DefaultBoolean.True;
            resources.ApplyResources(this.repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly, "repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly");
            this.repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly.Buttons.AddRange(new EditorButton[2]
            {
                new EditorButton((ButtonPredefines) resources.GetObject("repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly.Buttons")),
                new EditorButton((ButtonPredefines) resources.GetObject("repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly.Buttons1"), resources.GetString("repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly.Buttons2"), (int) resources.GetObject("repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly.Buttons3"), (bool) resources.GetObject("repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly.Buttons4"), (bool) resources.GetObject("repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly.Buttons5"), (bool) resources.GetObject("repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly.Buttons6"), (ImageLocation) resources.GetObject("repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly.Buttons7"), (Image) resources.GetObject("repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly.Buttons8"), new DevExpress.Utils.KeyShortcut(Keys.None), appearanceObject8, resources.GetString("repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly.Buttons9"), resources.GetObject("repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly.Buttons10"), (DevExpress.Utils.SuperToolTip) resources.GetObject("repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly.Buttons11"), (bool) resources.GetObject("repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly.Buttons12"))
            });
            this.repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly.CurrentObject = (object) null;
            this.repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly.DataModel = (Brarovo.UI.Common.Controls.Completion.ICompletionDataModel) null;
            this.repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly.DropDownRows = 13;
            this.repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly.ExactNameDeletedITemsShow = true;
            this.repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly.FirstColumnWidth = 20;
            this.repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly.HotTrackItems = false;
            this.repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly.ImmediatePopup = true;
            this.repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly.Name = "repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly";
            this.repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly.ReadOnly = true;
            this.repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly.ShowAddButton = false;
            this.repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly.ShowEditButton = true;
            this.repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly.ShowFooter = false;
            this.repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly.ShowHeader = false;
            this.repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly.ShowPopupShadow = false;
            this.repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly.SortData = true;
            this.repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly.TextEditStyle = TextEditStyles.Standard;
            this.repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly.ValidateOnEnterKey = true;
            resources.ApplyResources(this.tableLayoutPanelTop, "tableLayoutPanelTop");
            this.tableLayoutPanelTop.Controls.Add((Control) this.lblMode, 0, 0);
            this.tableLayoutPanelTop.Controls.Add((Control) this.chkPerOrder, 0, 2);
            this.tableLayoutPanelTop.Controls.Add((Control) this.chkInvoiceForAllOrders, 0, 1);
            this.tableLayoutPanelTop.Controls.Add((Control) this.btnPrint, 0, 3);
            this.tableLayoutPanelTop.Controls.Add((Control) this.btnRefresh, 2, 3);
            this.tableLayoutPanelTop.Name = "tableLayoutPanelTop";
            resources.ApplyResources(this.lblMode, "lblMode");
            this.tableLayoutPanelTop.SetColumnSpan((Control) this.lblMode, 3);
            this.lblMode.Name = "lblMode";
            this.tableLayoutPanelTop.SetColumnSpan((Control) this.chkPerOrder, 3);
            resources.ApplyResources(this.chkPerOrder, "chkPerOrder");
            this.chkPerOrder.Name = "chkPerOrder";
            this.chkPerOrder.Properties.Caption = resources.GetString("chkPerOrder.Properties.Caption");
            this.chkPerOrder.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkPerOrder.Properties.RadioGroupIndex = 1;
            this.chkPerOrder.TabStop = false;
            this.tableLayoutPanelTop.SetColumnSpan((Control) this.chkInvoiceForAllOrders, 3);
            resources.ApplyResources(this.chkInvoiceForAllOrders, "chkInvoiceForAllOrders");
            this.chkInvoiceForAllOrders.Name = "chkInvoiceForAllOrders";
            this.chkInvoiceForAllOrders.Properties.Caption = resources.GetString("chkInvoiceForAllOrders.Properties.Caption");
            this.chkInvoiceForAllOrders.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkInvoiceForAllOrders.Properties.RadioGroupIndex = 1;
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add((Control) this.ordersGrid);
            this.Controls.Add((Control) this.tableLayoutPanelTop);
            this.Name = "VatInvoicePrintParamsControl";
            ((ISupportInitialize) this.ordersGrid).EndInit();
            ((ISupportInitialize) this.gridViewMain).EndInit();
            ((ISupportInitialize) this.repositoryItemCheckEditIsChecked).EndInit();
            ((ISupportInitialize) this.repositoryItemBrarovoCompletionVatInvoiceCustomer).EndInit();
            ((ISupportInitialize) this.repositoryItemBrarovoCompletionVatInvoiceCustomerReadOnly).EndInit();
            this.tableLayoutPanelTop.ResumeLayout(false);
            this.tableLayoutPanelTop.PerformLayout();
            ((ISupportInitialize) this.chkPerOrder.Properties).EndInit();
            ((ISupportInitialize) this.chkInvoiceForAllOrders.Properties).EndInit();
            this.ResumeLayout(false);
        }
    }
}
