/*
 * Shows VAT invoices for a chosen period in a checkable grid, filtered by department in chain
 * setups, and lets the user print duplicates or export the grid to Excel. RefreshData asks the
 * invoice service for report data through an async helper and replaces the grid rows with wrapped
 * records. Changing the period or departments only makes the refresh button bold, while toggling
 * grouping reloads at once. Print sends the ids of the checked rows, or of the focused row, to the
 * service and resolves customers through the cache that RefreshData updates.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.UI.BrdCustomers;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;
using Brarovo.UI.PrintTemplates.Reports.VatInvoice;

namespace Brarovo.UI.VatInvoice
{
    public partial class VatInvoicesReportControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Reads and writes each record's IsChecked flag through the grid column, and supplies the
        /// checked rows to Print.
        /// </summary>
        private readonly CheckedGridAssistant<VatInvoiceReportRecord> checkedGridAssistant;
        /// <summary>
        /// Font this control last put on the refresh button, kept so it can be disposed when it is
        /// replaced.
        /// </summary>
        private Font refreshButtonFont;
        
        public VatInvoicesReportControl()
        {
            InitializeComponent();
            // The runtime setup below is skipped in the designer.
            if (VsHelper.IsDesigntime)
                return;

            periodControl.SetPeriod(DatePeriod.CURRENT_MONTH);
            departmentsChooser.AvailableTypes = new List<Type> { typeof (Department) };
            departmentsChooser.MultiCheck = true;
            departmentsChooser.SetDefaultDepartmentsAndMode(true, true);
            // The department label, chooser and grid column appear only in a chain configuration.
            lblDepartments.Visible = departmentsChooser.Visible = colDepartment.Visible = VisualConfiguration.INSTANCE.IsChain;
            // Starts with an empty array rather than null, so the grid is bound before the first
            // refresh.
            DataSource = new VatInvoiceReportRecord[0];
            checkedGridAssistant = new CheckedGridAssistant<VatInvoiceReportRecord>(gridReport, colIsChecked.FieldName, record => record.IsChecked, (record, value) => record.IsChecked = value);
            gridReport.SetDefaultCurrencyCaption(colSumWithVat);
            gridReport.SetDefaultCurrencyCaption(colVatSum);
        }

        /// <summary>
        /// The getter casts, so the grid must hold an IList of VatInvoiceReportRecord; the arrays
        /// assigned in RefreshData qualify.
        /// </summary>
        private IList<VatInvoiceReportRecord> DataSource
        {
            get { return (IList<VatInvoiceReportRecord>) gridReport.DataSource; }
            set { gridReport.DataSource = value; }
        }

        /// <summary>
        ///     Обновление данных.
        /// </summary>
        public void RefreshData()
        {
            // Reloading creates new record objects, so the selection is restored by matching
            // InvoiceId.
            using(new GridSelectionSaver<VatInvoiceReportRecord>(gridView, (record1, record2) => record1.InvoiceId == record2.InvoiceId))
            {
                // A regular font marks the current parameters as applied; OnReportParamsChanged
                // makes it bold again.
                SetButtonRefreshFontStyle(FontStyle.Regular);
                
                // Updates the customer cache that Print later uses to resolve customers.
                BrdCommonEntitiesManager.Instance.UpdateCustomers();
            
                List<DepartmentEntity> departments;
                if (MultiDepartments.Instance.IsRmsOrSingleDepartmentMode)
                {
                    departments = new List<DepartmentEntity>{MultiDepartments.Instance.ChainOrRmsSingleDepartment};
                }
                else
                {
                    // Sends null when every department is checked, otherwise the checked list.
                    departments = departmentsChooser.AreAllChecked
                                      ? null
                                      : departmentsChooser.GetCheckedItems<DepartmentEntity>();
                }

                IServiceMethodCall<VatInvoiceReportData> serviceMethodCall = ServiceClientFactory.VatInvoiceService.CreateInvoicesReport(periodControl.DateFrom, periodControl.DateTo, null, departments, checkEditGroupBy.Checked);
                var ahelper = new AsyncCallHelper<VatInvoiceReportData>();
                // Rows are replaced only when the call succeeds; on failure the previous rows
                // stay.
                if (ahelper.Call(serviceMethodCall))
                    DataSource = ahelper.Value.Items.Select(item => new VatInvoiceReportRecord(item)).ToArray();
            }
        }

        /// <summary>
        /// Applies the new font before disposing the previous one, so the button never holds a
        /// disposed font.
        /// </summary>
        private void SetButtonRefreshFontStyle(FontStyle fontStyle)
        {
            var previousFont = refreshButtonFont;
            refreshButtonFont = new Font(btnRefresh.Appearance.Font, fontStyle);
            btnRefresh.Appearance.Font = refreshButtonFont;
            btnRefresh.Appearance.Options.UseFont = true;
            if (previousFont != null)
                previousFont.Dispose();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            Print();
        }

        private void Print()
        {
            VatInvoiceReportRecord[] checkedRecords = checkedGridAssistant.GetCheckedRecords().ToArray();
            // With nothing checked, the focused row is printed; with no focused row either, an
            // error is shown.
            if (checkedRecords.IsEmpty())
            {
                VatInvoiceReportRecord focusedRow = gridView.GetFocusedRow<VatInvoiceReportRecord>();
                if (focusedRow != null)
                {
                    checkedRecords = new []{ focusedRow };
                }
            }
            if (checkedRecords.IsEmpty())
            {
                GuiUtil.ShowErrorMessage(this, Resources.VatInvoicesReportControlNeedToCheckInvoicesToPrint);
                return;
            }
            // All selected invoice ids go to the service in a single call.
            IServiceMethodCall<VatInvoicePrintData> serviceMethodCall = ServiceClientFactory.VatInvoiceService.PrintInvoiceDuplicate(checkedRecords.Select(rec => rec.InvoiceId).ToArray());
            var ahelper = new AsyncCallHelper<VatInvoicePrintData>();
            if (ahelper.Call(serviceMethodCall))
            {
                VatInvoicePrintFactory.PrintVatInvoices(ahelper.Value, BrdCommonEntitiesManager.Instance.GetCustomerById);
            }
        }

        private void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The print item is offered only for clicks on data rows, and a menu is created when
            // the event supplies none.
            if (!e.HitInfo.InDataRow)
                return;

            if (e.Menu == null)
            {
                e.Menu = new DevExpress.XtraGrid.Menu.GridViewMenu(gridView);
            }
            var printMenuItem = new DevExpress.Utils.Menu.DXMenuItem(btnPrint.Text);
            // Each popup builds a new item, so every handler belongs to one menu showing.
            printMenuItem.Click += (o, args) => Print();
            e.Menu.Items.Add(printMenuItem);
        }

        private void OnReportParamsChanged(object sender, EventArgs e)
        {
            // A bold refresh button marks that the grid no longer matches the period or department
            // settings.
            SetButtonRefreshFontStyle(FontStyle.Bold);
        }

        private void simpleButtonExportToExcel_Click(object sender, EventArgs e)
        {
            // The export header carries the period text.
            ExcelExport.Export(new ExcelExportParams
            {
                DataSource = gridReport,
                HeaderDetails = new [] { periodControl.ToString() }
            });
        }

        /// <summary>
        /// Grouping reloads immediately instead of only flagging the refresh button.
        /// </summary>
        private void checkEditGroupBy_CheckedChanged(object sender, EventArgs e)
        {
            RefreshData();
        }


    }
}
