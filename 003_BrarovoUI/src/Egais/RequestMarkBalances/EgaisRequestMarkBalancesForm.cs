/*
 * Loads the items of an EGAIS balance document that has received its reply into a read-only,
 * multi-select grid, one row per item that has a BRegId. Each row also shows a mark count that the
 * documents service returns for that BRegId. SetData stores the document, and both the refresh and
 * request actions read that stored document, so SetData has to run first. The Request button and
 * the grid's context-menu item both send the BRegIds of the selected rows to the service and
 * report the number it returns. The constructor binds the grid to one list once, and every later
 * load changes that list in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Attributes.JetBrains;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Utils;
using Brarovo.UI.Egais;
using Brarovo.UI.Properties;

namespace Brarovo.UI.EGAIS.RequestMarkBalances
{
    public sealed class EgaisRequestMarkBalancesForm : EgaisBaseGrid
    {
        #region Fields

        /// <summary>
        /// Set as the grid's DataSource in the constructor; SetData clears and refills this same
        /// instance rather than replacing it, so the binding keeps working.
        /// </summary>
        [NotNull] private readonly IList<EgaisRequestMarkBalancesRecord> records = new List<EgaisRequestMarkBalancesRecord>();
        /// <summary>
        /// Holds the document from the most recent SetData call, even one that failed its checks;
        /// null until SetData is first called.
        /// </summary>
        private EgaisBalanceDocument balanceDocument;

        #endregion

        #region Constructor, public methods

        public EgaisRequestMarkBalancesForm()
        {
            this.InitializeComponent();

            // In the designer, skip data binding and settings so the form can render without
            // runtime services.
            if (VsHelper.IsDesigntime)
            {
                return;
            }

            this.gridControl.DataSource = this.records;
            this.gridControl.UpdateSettings(this.GetType().Name);
        }

        /// <summary>
        /// Returns false after showing an error and leaves the grid as it was when the status is
        /// not REPLY_RECEIVED or there is no department; the document is stored before these
        /// checks, so Refresh repeats them on the same document.
        /// </summary>
        public bool SetData([NotNull] EgaisBalanceDocument balanceDoc)
        {
            this.balanceDocument = balanceDoc;

            if (balanceDocument.BalanceStatus != EgaisBalanceDocumentStatus.REPLY_RECEIVED)
            {
                GuiUtil.ShowErrorMessage(Framework.Common.MainFormInstance.MainForm, Resources.EgaisRequestMarksDocumentStatusErrorMessage);
                return false;
            }

            if (!balanceDocument.DepartmentId.HasValue)
            {
                GuiUtil.ShowErrorMessage(Framework.Common.MainFormInstance.MainForm, Resources.EgaisRequestMarksDepartmentErrorMessage);
                return false;
            }

            egaisFsRarIdComboBox.SetFsRarId(balanceDocument.SourceRarId, balanceDocument.DepartmentId.Value);

            var markCountCall = ServiceClientFactory.EgaisDocumentsService.GetMarkCountByBRegId(balanceDocument);

            var markCountHelper = new AsyncCallHelper<Dictionary<string, int>>();
            // If the service call does not succeed, an empty map is used, so each row gets
            // whatever GetOrDefault returns for a missing key instead of the load failing.
            var markCountByBRegId = markCountHelper.Call(markCountCall) ? markCountHelper.Value : new Dictionary<string, int>();

            // Batching the clear and refill means the grid redraws once; EndDataUpdate sits in
            // finally so the grid is re-enabled even if building a row throws.
            this.gridView.BeginDataUpdate();
            try
            {
                this.records.Clear();
                // Only items that are kept advance the counter: for items A (null BRegId), B and
                // C, B is numbered 1 and C is numbered 2.
                var num = 0;
                foreach (var balanceItem in balanceDocument.Items.OfType<EgaisBalanceDocumentItem>())
                {
                    if (balanceItem.BRegId == null)
                    {
                        continue;
                    }

                    var count = markCountByBRegId.GetOrDefault(balanceItem.BRegId);
                    // A missing Amount is shown as 0, and a missing DisplayCapacity is shown as
                    // the empty-container title instead of a number.
                    var record = new EgaisRequestMarkBalancesRecord(
                        ++num,
                        balanceItem.EgaisAlcCode, balanceItem.AlcoholClassText, balanceItem.EgaisProductFullName,
                        balanceItem.Amount ?? 0,
                        balanceItem.DisplayCapacity == null ? Brarovo.GuiCommon.Properties.Resources.EgaisEmptyContainerTitle : balanceItem.DisplayCapacity.ToString(),
                        balanceItem.ProductInfo.PackedWithCheck,
                        balanceItem.BRegId, count);
                    this.records.Add(record);
                }
            }
            finally
            {
                this.gridView.EndDataUpdate();
            }
            return true;
        }
        #endregion

        #region Handlers

        /// <summary>
        /// Does nothing when no rows are selected, and shows nothing when the call fails. ToHashSet
        /// means that two selected rows with the same BRegId send that id only once.
        /// </summary>
        private void RequestForSelectedRecords()
        {
            var records = this.gridView.GetSelectedRecords<EgaisRequestMarkBalancesRecord>().ToList();
            if (records.IsEmpty())
            {
                return;
            }

            var call = ServiceClientFactory.EgaisDocumentsService.CreateMarkBalanceRequestsForBRegIds(balanceDocument.SourceRarId, balanceDocument.Department, records.Select(r => r.BRegId).ToHashSet());
            var callResult = new AsyncCallHelper<int>();
            if (callResult.Call(call))
            {
                GuiUtil.ShowInfoMessage(this, string.Format(Resources.EgaisPendingMarkDocumentsCreatedMessage, callResult.Value));
            }
        }

        /// <summary>
        /// Reloads the stored document, which fetches the mark counts again and rebuilds every row.
        /// </summary>
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            SetData(balanceDocument);
        }

        private void buttonRequest_Click(object sender, EventArgs e)
        {
            RequestForSelectedRecords();
        }
        private void barButtonItemRequest_ItemClick(object sender, ItemClickEventArgs e)
        {
            RequestForSelectedRecords();
        }

        /// <summary>
        /// The grid's built-in context menu is switched off, so this popup, which holds only the
        /// request item, opens only when the click is on a data row and not on a header, group or
        /// filter row.
        /// </summary>
        private void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (!this.gridView.IsDataRow(e.HitInfo.RowHandle))
            {
                return;
            }

            this.popupMenuGrid.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(EgaisRequestMarkBalancesForm));
            var menuItemsFactory = new DefaultMenuItemsFactory();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.egaisFsRarIdComboBox = new Brarovo.UI.Common.Controls.EGAIS.EgaisFsRarIdComboBox();
            this.gridControl = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.columnNum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnAlcCode = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnAlcClass = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnCapacity = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnPacked = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnAmount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnBRegId = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnMarkCount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnDeviation = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barButtonItemRequest = new DevExpress.XtraBars.BarButtonItem();
            this.labelControlDepartment = new DevExpress.XtraEditors.LabelControl();
            this.buttonRequest = new DevExpress.XtraEditors.SimpleButton();
            this.buttonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.popupMenuGrid = new DevExpress.XtraBars.PopupMenu(this.components);
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.egaisFsRarIdComboBox, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.gridControl, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.labelControlDepartment, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.buttonRequest, 3, 0);
            this.tableLayoutPanel.Controls.Add(this.buttonRefresh, 4, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // egaisFsRarIdComboBox
            // 
            resources.ApplyResources(this.egaisFsRarIdComboBox, "egaisFsRarIdComboBox");
            this.egaisFsRarIdComboBox.Name = "egaisFsRarIdComboBox";
            this.egaisFsRarIdComboBox.ReadOnly = true;
            // 
            // gridControl
            // 
            this.tableLayoutPanel.SetColumnSpan(this.gridControl, 5);
            this.gridControl.ColumnsRemovingAvailable = false;
            this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.MainView = this.gridView;
            this.gridControl.MenuItemsFactory = menuItemsFactory;
            this.gridControl.MenuManager = this.barManager;
            this.gridControl.Name = "gridControl";
            this.gridControl.RestoreLayout = true;
            this.gridControl.ShowAddMenuItem = false;
            this.gridControl.ShowClipboardMenu = false;
            this.gridControl.ShowContextMenu = false;
            this.gridControl.ShowDeleteMenuItem = false;
            this.gridControl.ShowEditMenuItem = false;
            this.gridControl.UseMultyColumnSortHelper = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.AllowCopy = false;
            this.gridView.AllowCut = false;
            this.gridView.AllowPaste = false;
            this.gridView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedCell.BackColor")));
            this.gridView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedCell.ForeColor")));
            this.gridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedRow.BackColor")));
            this.gridView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedRow.ForeColor")));
            this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridView.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HideSelectionRow.BackColor")));
            this.gridView.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HideSelectionRow.ForeColor")));
            this.gridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HorzLine.BackColor")));
            this.gridView.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HorzLine.ForeColor")));
            this.gridView.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridView.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.OddRow.BackColor")));
            this.gridView.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.SelectedRow.BackColor")));
            this.gridView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.SelectedRow.ForeColor")));
            this.gridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView.ColumnPanelRowHeight = 40;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnNum,
            this.columnAlcCode,
            this.columnName,
            this.columnAlcClass,
            this.columnCapacity,
            this.columnPacked,
            this.columnAmount,
            this.columnBRegId,
            this.columnMarkCount,
            this.columnDeviation});
            this.gridView.ExcelExportGridHeader = null;
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupCount = 2;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.ReadOnly = true;
            this.gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsFind.AlwaysVisible = true;
            this.gridView.OptionsFind.ShowCloseButton = false;
            this.gridView.OptionsFind.ShowFindButton = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.columnPacked, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.columnDeviation, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
            // 
            // columnNum
            // 
            this.columnNum.BoundedDataId = null;
            resources.ApplyResources(this.columnNum, "columnNum");
            this.columnNum.FieldName = "Num";
            this.columnNum.Name = "columnNum";
            // 
            // columnAlcCode
            // 
            this.columnAlcCode.BoundedDataId = null;
            resources.ApplyResources(this.columnAlcCode, "columnAlcCode");
            this.columnAlcCode.FieldName = "AlcCode";
            this.columnAlcCode.Name = "columnAlcCode";
            // 
            // columnName
            // 
            this.columnName.BoundedDataId = null;
            resources.ApplyResources(this.columnName, "columnName");
            this.columnName.FieldName = "Name";
            this.columnName.Name = "columnName";
            // 
            // columnAlcClass
            // 
            this.columnAlcClass.BoundedDataId = null;
            resources.ApplyResources(this.columnAlcClass, "columnAlcClass");
            this.columnAlcClass.FieldName = "AlcClass";
            this.columnAlcClass.Name = "columnAlcClass";
            // 
            // columnCapacity
            // 
            this.columnCapacity.BoundedDataId = null;
            resources.ApplyResources(this.columnCapacity, "columnCapacity");
            this.columnCapacity.FieldName = "Capacity";
            this.columnCapacity.Name = "columnCapacity";
            // 
            // columnPacked
            // 
            this.columnPacked.BoundedDataId = null;
            resources.ApplyResources(this.columnPacked, "columnPacked");
            this.columnPacked.FieldName = "Packed";
            this.columnPacked.Name = "columnPacked";
            // 
            // columnAmount
            // 
            this.columnAmount.BoundedDataId = null;
            resources.ApplyResources(this.columnAmount, "columnAmount");
            this.columnAmount.FieldName = "Amount";
            this.columnAmount.Name = "columnAmount";
            // 
            // columnBRegId
            // 
            this.columnBRegId.BoundedDataId = null;
            resources.ApplyResources(this.columnBRegId, "columnBRegId");
            this.columnBRegId.FieldName = "BRegId";
            this.columnBRegId.Name = "columnBRegId";
            // 
            // columnMarkCount
            // 
            this.columnMarkCount.BoundedDataId = null;
            resources.ApplyResources(this.columnMarkCount, "columnMarkCount");
            this.columnMarkCount.FieldName = "MarkCount";
            this.columnMarkCount.Name = "columnMarkCount";
            // 
            // columnDeviation
            // 
            this.columnDeviation.BoundedDataId = null;
            resources.ApplyResources(this.columnDeviation, "columnDeviation");
            this.columnDeviation.FieldName = "Deviation";
            this.columnDeviation.Name = "columnDeviation";
            // 
            // barManager
            // 
            this.barManager.DockingEnabled = false;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemRequest});
            this.barManager.MaxItemId = 38;
            // 
            // barButtonItemRequest
            // 
            resources.ApplyResources(this.barButtonItemRequest, "barButtonItemRequest");
            this.barButtonItemRequest.Id = 5;
            this.barButtonItemRequest.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemRequest.ImageOptions.LargeImage")));
            this.barButtonItemRequest.Name = "barButtonItemRequest";
            this.barButtonItemRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRequest_ItemClick);
            // 
            // labelControlDepartment
            // 
            resources.ApplyResources(this.labelControlDepartment, "labelControlDepartment");
            this.labelControlDepartment.Name = "labelControlDepartment";
            // 
            // buttonRequest
            // 
            resources.ApplyResources(this.buttonRequest, "buttonRequest");
            this.buttonRequest.Name = "buttonRequest";
            this.buttonRequest.Click += new System.EventHandler(this.buttonRequest_Click);
            // 
            // buttonRefresh
            // 
            resources.ApplyResources(this.buttonRefresh, "buttonRefresh");
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // popupMenuGrid
            // 
            this.popupMenuGrid.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRequest)});
            this.popupMenuGrid.Manager = this.barManager;
            this.popupMenuGrid.Name = "popupMenuGrid";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "EgaisRequestMarkBalancesForm";
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelControlDepartment;
        private BrarovoGrid gridControl;
        private BrarovoGridView gridView;
        private BarManager barManager;
        private BarButtonItem barButtonItemRequest;
        private PopupMenu popupMenuGrid;
        private BrarovoGridColumn columnNum;
        private BrarovoGridColumn columnAlcCode;
        private BrarovoGridColumn columnName;
        private BrarovoGridColumn columnCapacity;
        private BrarovoGridColumn columnAmount;
        private BrarovoGridColumn columnBRegId;
        private BrarovoGridColumn columnMarkCount;
        private BrarovoGridColumn columnPacked;
        private BrarovoGridColumn columnDeviation;
        private BrarovoGridColumn columnAlcClass;
        private Common.Controls.EGAIS.EgaisFsRarIdComboBox egaisFsRarIdComboBox;
        private DevExpress.XtraEditors.SimpleButton buttonRequest;
        private DevExpress.XtraEditors.SimpleButton buttonRefresh;
        #endregion
    }
}
