/*
 * Shows, per product, the cost per unit, the sale price and the extra charge on two dates, plus
 * the percentage change of each, in a banded grid whose rows come from the store service for the
 * selected departments. The constructor sets up the grid captions, the period and the department
 * chooser, then loads data once; the refresh button reloads it later. The filter check box and
 * threshold edit only re-run the grid's row filter, which reads `dataSource` by list index.
 * Printing takes the grid's current rows and period, and Excel export takes its header from the
 * period.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common;
using Brarovo.Framework.Common;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.Properties;
using Brarovo.UI.PrintTemplates.Reports.CostPriceChange;

namespace Brarovo.UI
{
    public partial class CostPriceReportControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region Private fields

        /// <summary>
        /// The list bound to the grid. `gvMain_CustomRowFilter` indexes it by `ListSourceRow`, so
        /// it must be the same instance assigned to `DataSource`. A successful refresh replaces it
        /// as a whole; a failed one leaves the old rows.
        /// </summary>
        private List<CostPriceReportRecord> dataSource = new List<CostPriceReportRecord>();

        #endregion

        /// <summary>
        /// Конструктор.
        /// </summary>
        public CostPriceReportControl()
        {
            InitializeComponent();

            // The four price columns get the default currency caption; the percent and
            // extra-charge columns do not.
            brarovoDataViewCostChange.CreateFieldChooser();
            brarovoDataViewCostChange.SetDefaultCurrencyCaption("CostPerUnitOnD2");
            brarovoDataViewCostChange.SetDefaultCurrencyCaption("CostPerUnitOnD1");
            brarovoDataViewCostChange.SetDefaultCurrencyCaption("SalePriceOnD2");
            brarovoDataViewCostChange.SetDefaultCurrencyCaption("SalePriceOnD1");

            // период
            periodControlPeriod.DateFrom = DateTime.Now.AddMonths(-1);
            periodControlPeriod.DateTo = DateTime.Now;

            // In RMS the department chooser is hidden, so the refresh check that needs at least
            // one checked department is skipped, and the department column is removed from the
            // view.
            if (VisualConfiguration.INSTANCE.IsRMS)
            {
                // для RMS не выводим информацию о подразделении
                labelDepartment.Visible = false;
                dropDownDepartment.Visible = false;
                gvMain.Columns.Remove(gridColumnTradeEnterprise);
            }
            else
            {
                dropDownDepartment.AvailableTypes = new List<Type> { typeof(DepartmentEntity) };

                // In single-department chain mode the chooser allows one choice, has everything
                // checked and is read-only. In not-filtered chain mode it is multi-check with
                // everything checked. Otherwise it is multi-check with nothing pre-checked.
                var chainFilteredMode = MultiDepartments.Instance.IsChainSingleDepartmentMode;
                dropDownDepartment.MultiCheck = !chainFilteredMode;
                var needCheckAll = false;
                if (chainFilteredMode)
                {
                    needCheckAll = true;
                }
                else if (MultiDepartments.Instance.IsChainNotFilteredMode)
                {
                    needCheckAll = true;
                }
                if (needCheckAll)
                {
                    dropDownDepartment.CheckAll();
                }
                dropDownDepartment.Properties.ReadOnly = chainFilteredMode;
            }
            
            gvMain.UpdateGroupPanelText();

            // обновление данных
            RefreshData();
        }

        /// <summary>
        /// Builds the printed report from the rows the grid currently holds, ordered by name. The
        /// extra charge on each date is derived from that date's sale price and cost through
        /// `FinanceHelper.GetCharge`. The header is the chooser's text in a chain, the company name
        /// in RMS, and empty otherwise.
        /// </summary>
        private void DoPrint()
        {
            var tradeEnterprise = String.Empty;
            if (VisualConfiguration.INSTANCE.IsChain)
            {
                tradeEnterprise = dropDownDepartment.Text;
            }
            else if (VisualConfiguration.INSTANCE.IsRMS)
            {
                tradeEnterprise = CompanySetup.INSTANCE.CompanyName;
            }

            var periodFrom = periodControlPeriod.DateFrom;
            var periodTo = periodControlPeriod.DateTo;

            var properties = new CostPriceChangeTemplateProperties(tradeEnterprise, periodFrom, periodTo);

            var records = brarovoDataViewCostChange.GetRows<CostPriceReportRecordBase>(false)
                .OrderBy(record => record.Name)
                .ToList();

            var items = new List<CostPriceChangeTemplateItem>();

            foreach (var restorecord in records)
            {
                items.Add(new CostPriceChangeTemplateItem(
                    restorecord.Name,
                    restorecord.CostPerUnitOnD1,
                    restorecord.CostPerUnitOnD2,
                    restorecord.SalePriceOnD1,
                    restorecord.SalePriceOnD2,
                    FinanceHelper.GetCharge(restorecord.SalePriceOnD1, restorecord.CostPerUnitOnD1),
                    FinanceHelper.GetCharge(restorecord.SalePriceOnD2, restorecord.CostPerUnitOnD2)));
            }

            var container = new CostPriceChangeTemplateContainer(properties, items);

            PrintTemplateProvider.Instance.ShowReport(container, false);
        }

        /// <summary>
        /// A null department list means no restriction: null is sent to the service and the
        /// visibility check is skipped. Each department's dictionary is flattened, so a product
        /// returned for several departments yields one record per department. Only dishes, goods,
        /// modifiers and prepared products that are not deleted and are visible to at least one
        /// requested department are kept.
        /// </summary>
        private void RefreshData()
        {
            var departments = dropDownDepartment.GetDepartmentsToRequest();
            var departmentsSet = (departments != null) ? new HashSet<DepartmentEntity>(departments) : null;
            
            var call = new AsyncCallHelper<List<Dictionary<Product, CostPriceChangeItem>>>(this);
            var method = ServiceClientFactory.StoreService.GetCostPricesByDepartments(periodControlPeriod.DateFrom, periodControlPeriod.DateTo, departmentsSet, true);
            // If the asynchronous call fails, both `dataSource` and the grid stay unchanged.
            if (call.Call(method))
            {
                var items = call.Value.SelectMany(deptItems => deptItems);
                dataSource = items
                    .Where(item => item.Key.Type.In(ProductType.DISH, ProductType.GOODS, ProductType.MODIFIER, ProductType.PREPARED) 
                        && !item.Key.Deleted
                        && (departments == null || departments.Any(department => item.Key.IsVisibleFor(department))))
                    .Select(item => new CostPriceReportRecord(item.Value))
                    .ToList();
                brarovoDataViewCostChange.DataSource = dataSource;
            }
        }

        private void barButtonOpenProduct_ItemClick(object sender,
            DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Does nothing when no row is focused, for example on an empty grid.
            var row = gvMain.GetFocusedRow<CostPriceReportRecord>();
            if (row == null)
            {
                return;
            }
            NomenclatureEditorsInstance.Instance.OpenProductEditor(row.Product);
        }

        private void barButtonShowReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var row = gvMain.GetFocusedRow<CostPriceReportRecord>();
            if (row == null)
            {
                return;
            }
            // Opens the movement report for the focused product over the same period, with no
            // particular store.
            StoreCommonInstance.INSTANCE.OpenDetailMoveReport(row.Product, (Store) null, periodControlPeriod.DateFrom, periodControlPeriod.DateTo);
        }

        private void barButtonExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            excelExportControl.Export();
        }

        private void barButtonPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoPrint();
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // The check applies only while the chooser is visible, so RMS always refreshes
            // directly.
            if (dropDownDepartment.Visible && !dropDownDepartment.IsAtLeastOneChecked<DepartmentEntity>())
            {
                GuiUtil.ShowErrorMessage(this, Resources.DefineDepartmentMessageText);
                return;
            }
            RefreshData();
        }

        private void checkEditOnlyChangeGreaterThen_CheckedChanged(object sender, EventArgs e)
        {
            // The threshold can only be edited while filtering is on; `RefreshData` re-runs
            // `gvMain_CustomRowFilter` and repaints the bold header.
            textEditShowGreaterThen.Enabled = checkEditOnlyChangeGreaterThen.Checked;
            gvMain.RefreshData();
        }

        private void textEditShowGreaterThen_EditValueChanged(object sender, EventArgs e)
        {
            gvMain.RefreshData();
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            DoPrint();
        }

        private void periodControlPeriod_PeriodChanged()
        {
            // Keeps the end date at least one day after the start. If the start is 10 March 14:00
            // and the end is 10 March, the end becomes 11 March 14:00, because `AddDays` keeps the
            // time of `DateFrom`.
            if (periodControlPeriod.DateFrom.Date >= periodControlPeriod.DateTo.Date)
            {
                periodControlPeriod.DateTo = periodControlPeriod.DateFrom.AddDays(1);
            }
        }

        private void gvMain_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            // Если включен показ колонки % изменения только больше определённого значения, то делаем заголовок жирным
            if (e.Column != null && e.Column.FieldName == "CostPriceChangePercent")
            {
                // The cost change percent header is bold while the threshold filter is on and
                // regular otherwise.
                e.Appearance.Font = e.Cache.GetFont(e.Appearance.Font, checkEditOnlyChangeGreaterThen.Checked ? FontStyle.Bold : FontStyle.Regular);
            }
        }

        /// <summary>
        /// When filtering is on, a row is hidden if the absolute cost change percent is at or below
        /// the absolute threshold. With a threshold of 5, rows at -3.2 and 5 are hidden and a row
        /// at -7 stays. Rows not hidden are left to the grid's normal filtering.
        /// </summary>
        private void gvMain_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            if (checkEditOnlyChangeGreaterThen.Checked)
            {
                // The cast expects a decimal edit value; the editor is set to disallow null input.
                var indent = Math.Abs((decimal)textEditShowGreaterThen.EditValue);
                if (e.ListSourceRow >= 0 && e.ListSourceRow < this.dataSource.Count
                    && Math.Abs(dataSource[e.ListSourceRow].CostPriceChangePercent) <= indent)
                {
                    e.Visible = false;
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Product groups are grouped by `Id`, not by display text. Equal Ids give 0. Different
        /// Ids, or exactly one null, give -1, so two groups with the same name stay separate. When
        /// both are null the grid's default handling is used.
        /// </summary>
        private void gvMain_CustomColumnGroup(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName != "ProductGroup")
            {
                return;
            }

            var group1 = e.Value1 as ProductGroup;
            var group2 = e.Value2 as ProductGroup;
            if (group1 == null && group2 == null)
            {
                return;
            }

            if (group1 == null || group2 == null)
            {
                e.Result = -1;
            }
            else if (group1.Id == group2.Id)
            {
                e.Result = 0;
            }
            else
            {
                e.Result = -1; // чтобы не совпадало с группами, у которых отображаемый текст одинаков
            }
            e.Handled = true;
        }

        /// <summary>
        /// Product groups sort by `Id`, with a null group before any group. Other columns and the
        /// case where both are null keep the grid's default sort.
        /// </summary>
        private void gvMain_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName != "ProductGroup")
            {
                return;
            }

            var group1 = e.Value1 as ProductGroup;
            var group2 = e.Value2 as ProductGroup;
            if (group1 == null && group2 == null)
            {
                return;
            }
            if (group1 == null)
            {
                e.Result = -1;
            }
            else if (group2 == null)
            {
                e.Result = 1;
            }
            else
            {
                e.Result = group1.Id.CompareTo(group2.Id);
            }
            e.Handled = true;
        }

        private void excelExportControl_BeforeExport()
        {
            // The export header is the resource format filled with the short start and end dates
            // of the current period.
            excelExportControl.Header = String.Format(
                Resources.CostPriceReportControlCostChangeReport,
                periodControlPeriod.DateFrom.ToShortDateString(),
                periodControlPeriod.DateTo.ToShortDateString());
        }

        private void gvMain_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The context menu opens only over a data row, not over headers, group rows or empty
            // space.
            if (gvMain.IsValidDataRow(e.HitInfo.RowHandle))
            {
                popupMenu.ShowPopup(Control.MousePosition);
            }
        }
    }
}
