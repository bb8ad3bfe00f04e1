/*
 * Lists budget plans for a range of years in a grid and lets the user open, copy, create, delete
 * or restore them. The control keeps no budget logic of its own: the owner supplies delegates
 * (UpdateView, GetBudgetIdAndType, IsDeleted, SetDeletedStatus, GetPeriodDisplayText) and pushes
 * rows back through SetData. Buttons, keys, double-click and the grid's popup menu lead to
 * OpenBudgetRecord and DeleteOrRestoreBudget. These turn the focused grid row handle into a
 * data-source index before calling the delegates. CanModifyBudget gates every editing action, and
 * UpdateData and focus changes re-apply it to the buttons.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.BackApi.Core;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Plugins;
using DevExpress.XtraEditors.Repository;
using Resources = Brarovo.UI.Properties.Resources;
using GuiCommonResources = Brarovo.GuiCommon.Properties.Resources;

#endregion

namespace Brarovo.Finances.BudgetFlow
{
    /// <summary>
    /// Виджет просмотра плана бюджетирования.
    /// </summary>
    internal class BudgetListView : DevExpress.XtraEditors.XtraUserControl, IBudgetListView
    {
        /// <summary>
        /// Years subtracted from the current year for the default start, so for current year Y the
        /// initial range is Y-2 to Y+1, four years in all.
        /// </summary>
        private const int yearFromOffset = 2;
        /// <summary>
        /// CanView decides whether UpdateData loads anything; FullPermission, together with
        /// replication being off, decides whether editing actions are enabled.
        /// </summary>
        private readonly BudgetPermissions budgetPermissions;
        /// <summary>
        /// Cached struck-through font, owned by this control and disposed when replaced or in
        /// Dispose.
        /// </summary>
        private Font strikeoutFont;
        /// <summary>
        /// The font the cached strikeout font was built from, compared on each request to decide
        /// whether the cache still fits.
        /// </summary>
        private Font strikeoutFontBase;

        public BudgetListView(BudgetPermissions budgetPermissions)
        {
            InitializeComponent();

            this.budgetPermissions = budgetPermissions;

            // The Excel export reads its rows from the budget grid itself.
            excelExportControl.DataSource = brarovoGridBudget;
            yearPeriodControl.YearFrom = DateTime.Now.Year - yearFromOffset;
            yearPeriodControl.YearTo = DateTime.Now.Year + 1;
            buttonRefresh.NoChanged();
            // The list opens as its "show all" box says: deleted plans hidden until it is ticked.
            checkEditShowAll_CheckedChanged(checkEditShowAll, EventArgs.Empty);
        }

        /// <summary>
        /// The cell-style handler casts the grid's data source to IList, so the records passed here
        /// must be a list for row styling to work.
        /// </summary>
        public void SetData(IEnumerable<BudgetListRecord> records)
        {
            brarovoGridBudget.DataSource = records;
            brarovoGridBudget.RefreshDataSource();
        }

        #region IBudgetListView Members

        /// <summary>
        /// Receives YearFrom and YearTo from the period control; UpdateData calls it.
        /// </summary>
        public Action<int, int> UpdateView { get; set; }

        /// <summary>
        /// This and the other Func members take data-source row indexes, not grid row handles;
        /// callers convert with GetDataSourceRowIndex first.
        /// </summary>
        public Func<int, Tuple<Guid, BudgetType>> GetBudgetIdAndType { get; set; }

        public Func<int, string> GetPeriodDisplayText { get; set; }

        public Func<int, bool> IsProcessed { get; set; }

        public Func<int, bool> IsDeleted { get; set; }

        /// <summary>
        /// Takes a row index and whether to mark the plan deleted; returning true makes
        /// DeleteOrRestoreBudget reload the list.
        /// </summary>
        public Func<int, bool, bool> SetDeletedStatus { get; set; }

        public Action<IEnumerable<DepartmentEntity>> InitModel { get; set; }

        /// <summary>
        /// Returns false when no loader is set, the user lacks view permission or loading threw.
        /// </summary>
        public bool LoadData()
        {
            return UpdateData();
        }

        #endregion

        #region EventHandlers

        /// <summary>
        /// Colours unprocessed plans blue and strikes out deleted ones, reading flags from the
        /// bound record rather than the displayed cells.
        /// </summary>
        private void gridViewBudgets_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var view = sender as BrarovoGridView;

            // Номер строки RowHandle == -1 относится к строке фильтра, исключаем ее обработку
            if (e.RowHandle == -1 || view == null)
                return;

            int dataRowIndex = e.Column.View.GetDataSourceRowIndex(e.RowHandle);
            var records = (IList)view.GridControl.DataSource;

            // Guards against an index outside the current list, which would otherwise throw inside
            // the paint cycle.
            if (dataRowIndex < 0 || dataRowIndex >= records.Count)
                return;

            var record = (BudgetListRecord)records[dataRowIndex];

            if (!record.Proccessed)
                e.Appearance.ForeColor = Color.Blue;

            if (record.Deleted)
                e.Appearance.Font = GetStrikeoutFont(e.Appearance.Font);
        }

        /// <summary>
        /// Period text comes from the owner by list-source index; with no delegate the grid shows
        /// the raw Date value.
        /// </summary>
        private void gridViewBudgets_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.Equals(brarovoGridColumnPeriod) && GetPeriodDisplayText != null)
                e.DisplayText = GetPeriodDisplayText(e.ListSourceRowIndex);
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // NOTE: Если не удастся обновить список бюджетов (например текущий период нового бюджета заблокирован),
            //  то закрываем текущую вкладку бюджетирования.
            if (!UpdateData())
                TabManager.INSTANCE.DeleteCurrentTabWithNoCheck();
        }

        private void gridViewBudget_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
                OpenBudgetRecord(false);
        }

        /// <summary>
        /// The export header is built at export time, so it reflects the years currently chosen,
        /// not those loaded.
        /// </summary>
        private void excelExportControl_BeforeExport()
        {
            excelExportControl.HeaderDetails = new[]
            {
                string.Format(Resources.BudgetListViewYearPeriod, yearPeriodControl.YearFrom, yearPeriodControl.YearTo)
            };
        }

        private void gridViewBudget_DoubleClick(object sender, EventArgs e)
        {
            OpenBudgetRecord(false);
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            OpenBudgetRecord(true);
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            OpenBudgetRecord(false);
        }

        private void barButtonItemBudgetYear_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenBudget(new BudgetTab(Guid.Empty, string.Empty, false));
        }

        private void barButtonItemMonth_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenBudget(new MonthBudgetTab(Guid.Empty, string.Empty, false));
        }

        private void btnDeleteOrRestore_Click(object sender, EventArgs e)
        {
            DeleteOrRestoreBudget(gridViewBudgets.FocusedRowHandle);
        }

        private void gridView_FocusedDataRecordChanged(object sender, FocusedDataRecordChangedEventArgs e)
        {
            UpdateCaptionBtnDeleteOrRestore();
        }

        /// <summary>
        /// The Deleted column is shown only in "show all" mode; otherwise a filter keeps rows with
        /// Deleted false.
        /// </summary>
        private void checkEditShowAll_CheckedChanged(object sender, EventArgs e)
        {
            brarovoGridColumnDeleted.Visible = checkEditShowAll.Checked;
            try
            {
                // Batching the filter change makes the grid re-filter once, and the finally block
                // ends the batch even if adding the filter throws.
                gridViewBudgets.ActiveFilter.BeginUpdate();
                gridViewBudgets.ActiveFilter.Clear();
                if (!checkEditShowAll.Checked)
                    gridViewBudgets.ActiveFilter.Add(brarovoGridColumnDeleted, new ColumnFilterInfo("[Deleted]=false"));
            }
            finally
            {
                gridViewBudgets.ActiveFilter.EndUpdate();
            }
        }

        /// <summary>
        /// Menu items are added only when a record has focus; Open stays enabled while Copy and
        /// Delete/Restore follow modify rights.
        /// </summary>
        private void gridViewBudgets_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            var record = gridViewBudgets.GetFocusedRow<BudgetListRecord>();
            if (record == null || e.Menu == null)
                return;

            e.Menu.Items.Add(
                new DXMenuItem(btnOpen.Text, (o, args) => OpenBudgetRecord(false)));
            e.Menu.Items.Add(
                new DXMenuItem(btnCopy.Text, (o, args) => OpenBudgetRecord(true)) { Enabled = CanModifyBudget() });
            e.Menu.Items.Add(
                new DXMenuItem(btnDeleteOrRestore.Text, (o, args) => DeleteOrRestoreBudget(gridViewBudgets.FocusedRowHandle)) { Enabled = CanModifyBudget() });
        }

        /// <summary>
        /// Sees key messages for the whole control before its child controls, then passes them on
        /// through the base call.
        /// </summary>
        protected override bool ProcessKeyPreview(ref Message m)
        {
            var kea = KeyMessagesTrapper.ConvertMessageToKeyArg(m, Control.ModifierKeys);
            if (kea != null)
            {
                switch (kea.KeyCode)
                {
                    case Keys.Return:
                        OpenBudgetRecord(false);
                        break;
                    case Keys.Insert:
                        // The drop-down is opened through BeginInvoke so it appears after the
                        // current key message has been handled.
                        btnCreate.BeginInvoke(new MethodInvoker(() => { btnCreate.ShowDropDown(); }));
                        break;
                    case Keys.Delete:
                        if (gridViewBudgets.IsValidFocusedDataRow() && CanModifyBudget())
                        {
                            var rowHandle = gridViewBudgets.GetDataSourceRowIndex(gridViewBudgets.FocusedRowHandle);
                            var deleted = IsDeleted(rowHandle);
                            // A live plan is offered for deletion on plain Delete, while a deleted
                            // plan is restored only on Ctrl+Delete.
                            if (deleted && kea.Control || !deleted)
                                DeleteOrRestoreBudget(gridViewBudgets.FocusedRowHandle);
                        }
                        break;
                }
            }
            return base.ProcessKeyPreview(ref m);
        }
        #endregion

        /// <summary>
        /// Takes a grid row handle; the yes/no question is worded for deleting or restoring
        /// according to the row's current state.
        /// </summary>
        private void DeleteOrRestoreBudget(int rowHandle)
        {
            if (SetDeletedStatus != null && IsDeleted != null)
            {
                var rowIndex = gridViewBudgets.GetDataSourceRowIndex(rowHandle);
                // NOTE: В текстах сообщений вопрос - нужно ли поставить бюджет на удаление
                var needToDelete = !IsDeleted(rowIndex);
                if (GuiUtil.ShowYesNoMessageBox(this,
                    needToDelete
                        ? Resources.BudgetListViewRemoveBudgetMessage
                        : Resources.BudgetListViewRestoreBudgetMessage) ==
                    DialogResult.Yes)
                {
                    if (SetDeletedStatus(rowIndex, needToDelete))
                    {
                        UpdateData();
                        UpdateCaptionBtnDeleteOrRestore();
                        // Focus returns to the same row position in the view, not by identity to
                        // the same record, after the reload.
                        gridViewBudgets.FocusedRowHandle = rowHandle; // Restore focus
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when UpdateView ran without throwing. Button states are refreshed even
        /// without view permission, but an exception skips that refresh and is shown as a message.
        /// </summary>
        private bool UpdateData()
        {
            var result = false;
            try
            {
                if (UpdateView != null && budgetPermissions.CanView)
                {
                    UpdateView(yearPeriodControl.YearFrom, yearPeriodControl.YearTo);
                    result = true;
                }
                btnCopy.Enabled = btnCreate.Enabled = CanModifyBudget();
                UpdateCaptionBtnDeleteOrRestore();
            }
            catch (Exception e)
            {
                GuiUtil.ShowErrorMessage(this, e.Message);
            }
            return result;
        }

        /// <summary>
        /// Editing needs full budget permission and is also barred whenever replication is
        /// configured.
        /// </summary>
        private bool CanModifyBudget()
        {
            return budgetPermissions.FullPermission && !CompanySetup.IsReplicationConfigured;
        }

        /// <summary>
        /// Rebuilds the cached font only when the requested base differs, disposing the old one
        /// first; cells sharing one base font reuse a single instance.
        /// </summary>
        private Font GetStrikeoutFont(Font baseFont)
        {
            if (strikeoutFont == null || !strikeoutFontBase.Equals(baseFont))
            {
                if (strikeoutFont != null)
                    strikeoutFont.Dispose();
                strikeoutFontBase = baseFont;
                strikeoutFont = new Font(baseFont, FontStyle.Strikeout);
            }
            return strikeoutFont;
        }

        /// <summary>
        /// Enabled needs modify rights and a valid focused row; with no valid row the caption keeps
        /// its last text.
        /// </summary>
        private void UpdateCaptionBtnDeleteOrRestore()
        {
            btnDeleteOrRestore.Enabled = CanModifyBudget() && gridViewBudgets.IsValidFocusedDataRow();
            if (gridViewBudgets.IsValidFocusedDataRow() && IsDeleted != null)
                btnDeleteOrRestore.Text =
                    IsDeleted(gridViewBudgets.GetDataSourceRowIndex(gridViewBudgets.FocusedRowHandle))
                        ? GuiCommonResources.Restore
                        : GuiCommonResources.Delete;
        }

        /// <summary>
        /// Type MON opens a monthly tab and any other type a yearly one; the copy flag passes
        /// through so the tab opens as a copy.
        /// </summary>
        private void OpenBudgetRecord(bool copy)
        {
            try
            {
                if (!gridViewBudgets.IsValidFocusedDataRow() || GetBudgetIdAndType == null)
                    return;
                var record = GetBudgetIdAndType(gridViewBudgets.GetDataSourceRowIndex(gridViewBudgets.FocusedRowHandle));

                BaseTabPage budgetTab;
                if (record.Item2 != BudgetType.MON)
                    budgetTab = new BudgetTab(record.Item1, string.Empty, copy);
                else
                    budgetTab = new MonthBudgetTab(record.Item1, string.Empty, copy);
                OpenBudget(budgetTab);
            }
            catch (Exception e)
            {
                GuiUtil.ShowErrorMessage(this, e.Message);
            }
        }

        private void OpenBudget(BaseTabPage budgetTab)
        {
            TabManager.INSTANCE.AddOrSelectPage(budgetTab);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel;
        protected ExcelExportControl excelExportControl;
        private BrarovoGrid brarovoGridBudget;
        private BrarovoGridView gridViewBudgets;
        private BrarovoGridColumn brarovoGridColumnType;
        private BrarovoGridColumn brarovoGridColumnInfo;
        private BrarovoGridColumn brarovoGridColumnProccessed;
        private BrarovoGridColumn brarovoGridColumnDateOfChange;
        private ActiveButton buttonRefresh;
        public DevExpress.XtraEditors.SimpleButton btnCopy;
        private RepositoryItemCheckEdit repositoryItemCheckEdit;
        private BrarovoGridColumn brarovoGridColumnDateOfCreate;
        private BrarovoGridColumn brarovoGridColumnAuthorOfCreate;
        private BrarovoGridColumn brarovoGridColumnAuthorOfChange;
        public DevExpress.XtraEditors.SimpleButton btnOpen;
        private BrarovoGridColumn brarovoGridColumnPeriod;
        public DevExpress.XtraEditors.SimpleButton btnDeleteOrRestore;
        private YearPeriodControl yearPeriodControl;
        private DevExpress.XtraEditors.DropDownButton btnCreate;
        private PopupMenu popupMenu;
        private BarManager barManager;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem barButtonItemBudgetYear;
        private BarButtonItem barButtonItemMonth;
        protected DevExpress.XtraEditors.CheckEdit checkEditShowAll;
        private BrarovoGridColumn brarovoGridColumnDeleted;

        /// <summary>
        /// The cached strikeout font is not a designer component, so it is disposed here and
        /// nulled.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            if (disposing && strikeoutFont != null)
            {
                strikeoutFont.Dispose();
                strikeoutFont = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid sorts by the period column descending and hides its filter panel, so the
        /// Deleted filter is applied silently; the years set here are overwritten by the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(BudgetListView));
            var defaultMenuItemsFactory = new DefaultMenuItemsFactory();
            tableLayoutPanel = new TableLayoutPanel();
            btnDeleteOrRestore = new DevExpress.XtraEditors.SimpleButton();
            btnOpen = new DevExpress.XtraEditors.SimpleButton();
            btnCopy = new DevExpress.XtraEditors.SimpleButton();
            brarovoGridBudget = new BrarovoGrid();
            gridViewBudgets = new BrarovoGridView();
            brarovoGridColumnPeriod = new BrarovoGridColumn();
            brarovoGridColumnType = new BrarovoGridColumn();
            brarovoGridColumnInfo = new BrarovoGridColumn();
            brarovoGridColumnProccessed = new BrarovoGridColumn();
            repositoryItemCheckEdit = new RepositoryItemCheckEdit();
            brarovoGridColumnDateOfCreate = new BrarovoGridColumn();
            brarovoGridColumnAuthorOfCreate = new BrarovoGridColumn();
            brarovoGridColumnDateOfChange = new BrarovoGridColumn();
            brarovoGridColumnAuthorOfChange = new BrarovoGridColumn();
            brarovoGridColumnDeleted = new BrarovoGridColumn();
            excelExportControl = new ExcelExportControl();
            buttonRefresh = new ActiveButton();
            yearPeriodControl = new YearPeriodControl();
            btnCreate = new DevExpress.XtraEditors.DropDownButton();
            popupMenu = new PopupMenu(components);
            barButtonItemBudgetYear = new BarButtonItem();
            barButtonItemMonth = new BarButtonItem();
            barManager = new BarManager(components);
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            checkEditShowAll = new DevExpress.XtraEditors.CheckEdit();
            tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)brarovoGridBudget).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewBudgets).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditShowAll.Properties).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(tableLayoutPanel, "tableLayoutPanel");
            tableLayoutPanel.Controls.Add(btnDeleteOrRestore, 3, 0);
            tableLayoutPanel.Controls.Add(btnOpen, 1, 0);
            tableLayoutPanel.Controls.Add(btnCopy, 2, 0);
            tableLayoutPanel.Controls.Add(brarovoGridBudget, 0, 2);
            tableLayoutPanel.Controls.Add(excelExportControl, 6, 0);
            tableLayoutPanel.Controls.Add(buttonRefresh, 5, 0);
            tableLayoutPanel.Controls.Add(yearPeriodControl, 0, 1);
            tableLayoutPanel.Controls.Add(btnCreate, 0, 0);
            tableLayoutPanel.Controls.Add(checkEditShowAll, 4, 0);
            tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // btnDeleteOrRestore
            // 
            resources.ApplyResources(btnDeleteOrRestore, "btnDeleteOrRestore");
            btnDeleteOrRestore.Name = "btnDeleteOrRestore";
            btnDeleteOrRestore.Click += new EventHandler(btnDeleteOrRestore_Click);
            // 
            // btnOpen
            // 
            resources.ApplyResources(btnOpen, "btnOpen");
            btnOpen.Name = "btnOpen";
            btnOpen.Click += new EventHandler(btnOpen_Click);
            // 
            // btnCopy
            // 
            resources.ApplyResources(btnCopy, "btnCopy");
            btnCopy.Name = "btnCopy";
            btnCopy.Click += new EventHandler(btnCopy_Click);
            // 
            // brarovoGridBudget
            // 
            tableLayoutPanel.SetColumnSpan(brarovoGridBudget, 7);
            brarovoGridBudget.ColumnsRemovingAvailable = false;
            resources.ApplyResources(brarovoGridBudget, "brarovoGridBudget");
            brarovoGridBudget.MainView = gridViewBudgets;
            brarovoGridBudget.MenuItemsFactory = defaultMenuItemsFactory;
            brarovoGridBudget.Name = "brarovoGridBudget";
            brarovoGridBudget.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemCheckEdit });
            brarovoGridBudget.RestoreLayout = true;
            brarovoGridBudget.ShowAddMenuItem = false;
            brarovoGridBudget.ShowClipboardMenu = false;
            brarovoGridBudget.ShowContextMenu = true;
            brarovoGridBudget.ShowDeleteMenuItem = false;
            brarovoGridBudget.ShowEditMenuItem = false;
            brarovoGridBudget.UseMultyColumnSortHelper = false;
            brarovoGridBudget.ViewCollection.AddRange(new BaseView[] { gridViewBudgets });
            // 
            // gridViewBudgets
            // 
            gridViewBudgets.AllowCopy = false;
            gridViewBudgets.AllowCut = false;
            gridViewBudgets.AllowPaste = false;
            gridViewBudgets.Appearance.FocusedCell.BackColor = (Color)resources.GetObject("gridViewBudgets.Appearance.FocusedCell.BackColor");
            gridViewBudgets.Appearance.FocusedCell.ForeColor = (Color)resources.GetObject("gridViewBudgets.Appearance.FocusedCell.ForeColor");
            gridViewBudgets.Appearance.FocusedCell.Options.UseBackColor = true;
            gridViewBudgets.Appearance.FocusedCell.Options.UseForeColor = true;
            gridViewBudgets.Appearance.FocusedRow.BackColor = (Color)resources.GetObject("gridViewBudgets.Appearance.FocusedRow.BackColor");
            gridViewBudgets.Appearance.FocusedRow.ForeColor = (Color)resources.GetObject("gridViewBudgets.Appearance.FocusedRow.ForeColor");
            gridViewBudgets.Appearance.FocusedRow.Options.UseBackColor = true;
            gridViewBudgets.Appearance.FocusedRow.Options.UseForeColor = true;
            gridViewBudgets.Appearance.HideSelectionRow.BackColor = (Color)resources.GetObject("gridViewBudgets.Appearance.HideSelectionRow.BackColor");
            gridViewBudgets.Appearance.HideSelectionRow.ForeColor = (Color)resources.GetObject("gridViewBudgets.Appearance.HideSelectionRow.ForeColor");
            gridViewBudgets.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gridViewBudgets.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gridViewBudgets.Appearance.HorzLine.BackColor = (Color)resources.GetObject("gridViewBudgets.Appearance.HorzLine.BackColor");
            gridViewBudgets.Appearance.HorzLine.ForeColor = (Color)resources.GetObject("gridViewBudgets.Appearance.HorzLine.ForeColor");
            gridViewBudgets.Appearance.HorzLine.Options.UseBackColor = true;
            gridViewBudgets.Appearance.HorzLine.Options.UseForeColor = true;
            gridViewBudgets.Appearance.OddRow.BackColor = (Color)resources.GetObject("gridViewBudgets.Appearance.OddRow.BackColor");
            gridViewBudgets.Appearance.OddRow.Options.UseBackColor = true;
            gridViewBudgets.Appearance.SelectedRow.BackColor = (Color)resources.GetObject("gridViewBudgets.Appearance.SelectedRow.BackColor");
            gridViewBudgets.Appearance.SelectedRow.ForeColor = (Color)resources.GetObject("gridViewBudgets.Appearance.SelectedRow.ForeColor");
            gridViewBudgets.Appearance.SelectedRow.Options.UseBackColor = true;
            gridViewBudgets.Appearance.SelectedRow.Options.UseForeColor = true;
            gridViewBudgets.Columns.AddRange(new GridColumn[]
            {
                brarovoGridColumnPeriod,
                brarovoGridColumnType,
                brarovoGridColumnInfo,
                brarovoGridColumnProccessed,
                brarovoGridColumnDateOfCreate,
                brarovoGridColumnAuthorOfCreate,
                brarovoGridColumnDateOfChange,
                brarovoGridColumnAuthorOfChange,
                brarovoGridColumnDeleted
            });
            gridViewBudgets.GridControl = brarovoGridBudget;
            gridViewBudgets.Name = "gridViewBudgets";
            gridViewBudgets.OptionsDetail.EnableMasterViewMode = false;
            gridViewBudgets.OptionsMenu.EnableColumnMenu = false;
            gridViewBudgets.OptionsMenu.EnableFooterMenu = false;
            gridViewBudgets.OptionsMenu.EnableGroupPanelMenu = false;
            gridViewBudgets.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewBudgets.OptionsView.EnableAppearanceOddRow = true;
            gridViewBudgets.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            gridViewBudgets.SortInfo.AddRange(new[]
            {
                new GridColumnSortInfo(brarovoGridColumnPeriod, DevExpress.Data.ColumnSortOrder.Descending)
            });
            gridViewBudgets.RowCellStyle += new RowCellStyleEventHandler(gridViewBudgets_RowCellStyle);
            gridViewBudgets.PopupMenuShowing += new PopupMenuShowingEventHandler(gridViewBudgets_PopupMenuShowing);
            gridViewBudgets.FocusedDataRecordChanged += new EventHandler<FocusedDataRecordChangedEventArgs>(gridView_FocusedDataRecordChanged);
            gridViewBudgets.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridViewBudgets_CustomColumnDisplayText);
            gridViewBudgets.KeyDown += new KeyEventHandler(gridViewBudget_KeyDown);
            gridViewBudgets.DoubleClick += new EventHandler(gridViewBudget_DoubleClick);
            // 
            // brarovoGridColumnPeriod
            // 
            brarovoGridColumnPeriod.AppearanceCell.Options.UseTextOptions = true;
            brarovoGridColumnPeriod.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            brarovoGridColumnPeriod.BoundedDataId = null;
            resources.ApplyResources(brarovoGridColumnPeriod, "brarovoGridColumnPeriod");
            brarovoGridColumnPeriod.FieldName = "Date";
            brarovoGridColumnPeriod.FilterMode = ColumnFilterMode.DisplayText;
            brarovoGridColumnPeriod.Name = "brarovoGridColumnPeriod";
            brarovoGridColumnPeriod.OptionsColumn.AllowEdit = false;
            brarovoGridColumnPeriod.OptionsColumn.ReadOnly = true;
            // 
            // brarovoGridColumnType
            // 
            brarovoGridColumnType.BoundedDataId = null;
            resources.ApplyResources(brarovoGridColumnType, "brarovoGridColumnType");
            brarovoGridColumnType.FieldName = "Type";
            brarovoGridColumnType.Name = "brarovoGridColumnType";
            brarovoGridColumnType.OptionsColumn.AllowEdit = false;
            brarovoGridColumnType.OptionsColumn.ReadOnly = true;
            // 
            // brarovoGridColumnInfo
            // 
            brarovoGridColumnInfo.BoundedDataId = "";
            resources.ApplyResources(brarovoGridColumnInfo, "brarovoGridColumnInfo");
            brarovoGridColumnInfo.FieldName = "Info";
            brarovoGridColumnInfo.Name = "brarovoGridColumnInfo";
            brarovoGridColumnInfo.OptionsColumn.AllowEdit = false;
            brarovoGridColumnInfo.OptionsColumn.ReadOnly = true;
            // 
            // brarovoGridColumnProccessed
            // 
            brarovoGridColumnProccessed.BoundedDataId = null;
            resources.ApplyResources(brarovoGridColumnProccessed, "brarovoGridColumnProccessed");
            brarovoGridColumnProccessed.ColumnEdit = repositoryItemCheckEdit;
            brarovoGridColumnProccessed.FieldName = "Proccessed";
            brarovoGridColumnProccessed.Name = "brarovoGridColumnProccessed";
            brarovoGridColumnProccessed.OptionsColumn.AllowEdit = false;
            brarovoGridColumnProccessed.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEdit
            // 
            resources.ApplyResources(repositoryItemCheckEdit, "repositoryItemCheckEdit");
            repositoryItemCheckEdit.Name = "repositoryItemCheckEdit";
            // 
            // brarovoGridColumnDateOfCreate
            // 
            brarovoGridColumnDateOfCreate.AppearanceCell.Options.UseTextOptions = true;
            brarovoGridColumnDateOfCreate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            brarovoGridColumnDateOfCreate.BoundedDataId = null;
            resources.ApplyResources(brarovoGridColumnDateOfCreate, "brarovoGridColumnDateOfCreate");
            brarovoGridColumnDateOfCreate.DisplayFormat.FormatString = "g";
            brarovoGridColumnDateOfCreate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            brarovoGridColumnDateOfCreate.FieldName = "DateOfCreate";
            brarovoGridColumnDateOfCreate.Name = "brarovoGridColumnDateOfCreate";
            brarovoGridColumnDateOfCreate.OptionsColumn.AllowEdit = false;
            brarovoGridColumnDateOfCreate.OptionsColumn.ReadOnly = true;
            // 
            // brarovoGridColumnAuthorOfCreate
            // 
            brarovoGridColumnAuthorOfCreate.BoundedDataId = null;
            resources.ApplyResources(brarovoGridColumnAuthorOfCreate, "brarovoGridColumnAuthorOfCreate");
            brarovoGridColumnAuthorOfCreate.FieldName = "AuthorOfCreate";
            brarovoGridColumnAuthorOfCreate.Name = "brarovoGridColumnAuthorOfCreate";
            brarovoGridColumnAuthorOfCreate.OptionsColumn.AllowEdit = false;
            brarovoGridColumnAuthorOfCreate.OptionsColumn.ReadOnly = true;
            // 
            // brarovoGridColumnDateOfChange
            // 
            brarovoGridColumnDateOfChange.AppearanceCell.Options.UseTextOptions = true;
            brarovoGridColumnDateOfChange.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            brarovoGridColumnDateOfChange.BoundedDataId = null;
            resources.ApplyResources(brarovoGridColumnDateOfChange, "brarovoGridColumnDateOfChange");
            brarovoGridColumnDateOfChange.DisplayFormat.FormatString = "g";
            brarovoGridColumnDateOfChange.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            brarovoGridColumnDateOfChange.FieldName = "DateOfChange";
            brarovoGridColumnDateOfChange.Name = "brarovoGridColumnDateOfChange";
            brarovoGridColumnDateOfChange.OptionsColumn.AllowEdit = false;
            brarovoGridColumnDateOfChange.OptionsColumn.ReadOnly = true;
            // 
            // brarovoGridColumnAuthorOfChange
            // 
            brarovoGridColumnAuthorOfChange.BoundedDataId = null;
            resources.ApplyResources(brarovoGridColumnAuthorOfChange, "brarovoGridColumnAuthorOfChange");
            brarovoGridColumnAuthorOfChange.FieldName = "AuthorOfChange";
            brarovoGridColumnAuthorOfChange.Name = "brarovoGridColumnAuthorOfChange";
            brarovoGridColumnAuthorOfChange.OptionsColumn.AllowEdit = false;
            brarovoGridColumnAuthorOfChange.OptionsColumn.ReadOnly = true;
            // 
            // brarovoGridColumnDeleted
            // 
            brarovoGridColumnDeleted.BoundedDataId = null;
            resources.ApplyResources(brarovoGridColumnDeleted, "brarovoGridColumnDeleted");
            brarovoGridColumnDeleted.FieldName = "Deleted";
            brarovoGridColumnDeleted.Name = "brarovoGridColumnDeleted";
            brarovoGridColumnDeleted.OptionsColumn.AllowEdit = false;
            brarovoGridColumnDeleted.OptionsColumn.ReadOnly = true;
            // 
            // excelExportControl
            // 
            resources.ApplyResources(excelExportControl, "excelExportControl");
            excelExportControl.Name = "excelExportControl";
            excelExportControl.BeforeExport += new Action(excelExportControl_BeforeExport);
            // 
            // buttonRefresh
            // 
            resources.ApplyResources(buttonRefresh, "buttonRefresh");
            buttonRefresh.Name = "buttonRefresh";
            buttonRefresh.SubscribedControls = new ActiveButton.SubscribedControlWrap[0];
            buttonRefresh.Type = ActiveButtonType.RefreshButton;
            buttonRefresh.Click += new EventHandler(buttonRefresh_Click);
            // 
            // yearPeriodControl
            // 
            tableLayoutPanel.SetColumnSpan(yearPeriodControl, 4);
            resources.ApplyResources(yearPeriodControl, "yearPeriodControl");
            yearPeriodControl.Name = "yearPeriodControl";
            yearPeriodControl.YearFrom = 2013;
            yearPeriodControl.YearTo = 2013;
            // 
            // btnCreate
            // 
            btnCreate.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            btnCreate.DropDownControl = popupMenu;
            resources.ApplyResources(btnCreate, "btnCreate");
            btnCreate.Name = "btnCreate";
            // 
            // popupMenu
            // 
            popupMenu.LinksPersistInfo.AddRange(new[]
            {
                new LinkPersistInfo(barButtonItemBudgetYear),
                new LinkPersistInfo(barButtonItemMonth)
            });
            popupMenu.Manager = barManager;
            popupMenu.Name = "popupMenu";
            // 
            // barButtonItemBudgetYear
            // 
            resources.ApplyResources(barButtonItemBudgetYear, "barButtonItemBudgetYear");
            barButtonItemBudgetYear.Id = 0;
            barButtonItemBudgetYear.Name = "barButtonItemBudgetYear";
            barButtonItemBudgetYear.ItemClick += new ItemClickEventHandler(barButtonItemBudgetYear_ItemClick);
            // 
            // barButtonItemMonth
            // 
            resources.ApplyResources(barButtonItemMonth, "barButtonItemMonth");
            barButtonItemMonth.Id = 1;
            barButtonItemMonth.Name = "barButtonItemMonth";
            barButtonItemMonth.ItemClick += new ItemClickEventHandler(barButtonItemMonth_ItemClick);
            // 
            // barManager
            // 
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.Form = this;
            barManager.Items.AddRange(new BarItem[] { barButtonItemBudgetYear, barButtonItemMonth });
            barManager.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            resources.ApplyResources(barDockControlTop, "barDockControlTop");
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(barDockControlBottom, "barDockControlBottom");
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(barDockControlLeft, "barDockControlLeft");
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            resources.ApplyResources(barDockControlRight, "barDockControlRight");
            // 
            // checkEditShowAll
            // 
            resources.ApplyResources(checkEditShowAll, "checkEditShowAll");
            checkEditShowAll.Name = "checkEditShowAll";
            checkEditShowAll.Properties.Caption = resources.GetString("checkEditShowAll.Properties.Caption");
            checkEditShowAll.CheckedChanged += new EventHandler(checkEditShowAll_CheckedChanged);
            // 
            // BudgetListView
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            DoubleBuffered = true;
            MinimumSize = new Size(612, 0);
            Name = "BudgetListView";
            tableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)brarovoGridBudget).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewBudgets).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditShowAll.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
