#region Using Directives

using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;

#endregion

namespace Brarovo.Configuration
{
  partial class ClosePeriodReportView
  {
    /// <summary> 
    /// Обязательная переменная конструктора.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Освободить все используемые ресурсы.
    /// </summary>
    /// <param name="disposing">истина, если управляемый ресурс должен быть удален; иначе ложь.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Код, автоматически созданный конструктором компонентов

    /// <summary> 
    /// Требуемый метод для поддержки конструктора — не изменяйте 
    /// содержимое этого метода с помощью редактора кода.
    /// </summary>
    private void InitializeComponent()
    {
      var resources = new System.ComponentModel.ComponentResourceManager(typeof(ClosePeriodReportView));
      var defaultMenuItemsFactory1 = new DefaultMenuItemsFactory();
      this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      this.brarovoGridClosePeriodReport = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
      this.gridViewClosePeriodReport = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
      this.columnDepartment = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
      this.columnJurPerson = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
      this.columnClosedPeriodFinalDate = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
      this.columnClosedPeriodTentativeDate = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
      this.columnShedulerTentativeDate = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
      this.columnShedulerNextTentativeDate = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
      this.columnShedulerTypeOfTentativeDate = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
      this.columnUseOnlyTentativeDate = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
      this.repositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
      this.buttonRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
      this.tableLayoutPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.brarovoGridClosePeriodReport)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewClosePeriodReport)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).BeginInit();
      this.SuspendLayout();
      // 
      // tableLayoutPanel
      // 
      resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
      this.tableLayoutPanel.Controls.Add(this.brarovoGridClosePeriodReport, 0, 1);
      this.tableLayoutPanel.Controls.Add(this.excelExportControl, 3, 0);
      this.tableLayoutPanel.Controls.Add(this.buttonRefresh, 2, 0);
      this.tableLayoutPanel.Name = "tableLayoutPanel";
      this.tableLayoutPanel.SetColumnSpan(this.brarovoGridClosePeriodReport, 4);
      // 
      // brarovoGridClosePeriodReport
      // 
      this.brarovoGridClosePeriodReport.ColumnsRemovingAvailable = false;
      resources.ApplyResources(this.brarovoGridClosePeriodReport, "brarovoGridClosePeriodReport");
      this.brarovoGridClosePeriodReport.MainView = this.gridViewClosePeriodReport;
      this.brarovoGridClosePeriodReport.MenuItemsFactory = defaultMenuItemsFactory1;
      this.brarovoGridClosePeriodReport.Name = "brarovoGridClosePeriodReport";
      this.brarovoGridClosePeriodReport.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit});
      this.brarovoGridClosePeriodReport.RestoreLayout = true;
      this.brarovoGridClosePeriodReport.ShowAddMenuItem = false;
      this.brarovoGridClosePeriodReport.ShowClipboardMenu = false;
      this.brarovoGridClosePeriodReport.ShowContextMenu = true;
      this.brarovoGridClosePeriodReport.ShowDeleteMenuItem = false;
      this.brarovoGridClosePeriodReport.ShowEditMenuItem = false;
      this.brarovoGridClosePeriodReport.UseFieldChooser = true;
      this.brarovoGridClosePeriodReport.UseMultyColumnSortHelper = false;
      this.brarovoGridClosePeriodReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewClosePeriodReport});
      // 
      // gridViewClosePeriodReport
      // 
      this.gridViewClosePeriodReport.AllowCopy = false;
      this.gridViewClosePeriodReport.AllowCut = false;
      this.gridViewClosePeriodReport.AllowPaste = false;
      this.gridViewClosePeriodReport.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewClosePeriodReport.Appearance.FocusedCell.BackColor")));
      this.gridViewClosePeriodReport.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewClosePeriodReport.Appearance.FocusedCell.ForeColor")));
      this.gridViewClosePeriodReport.Appearance.FocusedCell.Options.UseBackColor = true;
      this.gridViewClosePeriodReport.Appearance.FocusedCell.Options.UseForeColor = true;
      this.gridViewClosePeriodReport.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewClosePeriodReport.Appearance.FocusedRow.BackColor")));
      this.gridViewClosePeriodReport.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewClosePeriodReport.Appearance.FocusedRow.ForeColor")));
      this.gridViewClosePeriodReport.Appearance.FocusedRow.Options.UseBackColor = true;
      this.gridViewClosePeriodReport.Appearance.FocusedRow.Options.UseForeColor = true;
      this.gridViewClosePeriodReport.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewClosePeriodReport.Appearance.HideSelectionRow.BackColor")));
      this.gridViewClosePeriodReport.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewClosePeriodReport.Appearance.HideSelectionRow.ForeColor")));
      this.gridViewClosePeriodReport.Appearance.HideSelectionRow.Options.UseBackColor = true;
      this.gridViewClosePeriodReport.Appearance.HideSelectionRow.Options.UseForeColor = true;
      this.gridViewClosePeriodReport.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewClosePeriodReport.Appearance.HorzLine.BackColor")));
      this.gridViewClosePeriodReport.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewClosePeriodReport.Appearance.HorzLine.ForeColor")));
      this.gridViewClosePeriodReport.Appearance.HorzLine.Options.UseBackColor = true;
      this.gridViewClosePeriodReport.Appearance.HorzLine.Options.UseForeColor = true;
      this.gridViewClosePeriodReport.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewClosePeriodReport.Appearance.OddRow.BackColor")));
      this.gridViewClosePeriodReport.Appearance.OddRow.Options.UseBackColor = true;
      this.gridViewClosePeriodReport.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewClosePeriodReport.Appearance.SelectedRow.BackColor")));
      this.gridViewClosePeriodReport.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewClosePeriodReport.Appearance.SelectedRow.ForeColor")));
      this.gridViewClosePeriodReport.Appearance.SelectedRow.Options.UseBackColor = true;
      this.gridViewClosePeriodReport.Appearance.SelectedRow.Options.UseForeColor = true;
      this.gridViewClosePeriodReport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnDepartment,
            this.columnJurPerson,
            this.columnClosedPeriodFinalDate,
            this.columnClosedPeriodTentativeDate,
            this.columnShedulerTentativeDate,
            this.columnShedulerNextTentativeDate,
            this.columnShedulerTypeOfTentativeDate,
            this.columnUseOnlyTentativeDate});
      this.gridViewClosePeriodReport.GridControl = this.brarovoGridClosePeriodReport;
      this.gridViewClosePeriodReport.Name = "gridViewClosePeriodReport";
      this.gridViewClosePeriodReport.OptionsDetail.EnableMasterViewMode = false;
      this.gridViewClosePeriodReport.OptionsMenu.EnableColumnMenu = false;
      this.gridViewClosePeriodReport.OptionsMenu.EnableFooterMenu = false;
      this.gridViewClosePeriodReport.OptionsMenu.EnableGroupPanelMenu = false;
      this.gridViewClosePeriodReport.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gridViewClosePeriodReport.OptionsView.EnableAppearanceOddRow = true;
      this.gridViewClosePeriodReport.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
      this.gridViewClosePeriodReport.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.columnClosedPeriodFinalDate, DevExpress.Data.ColumnSortOrder.Descending)});
      this.gridViewClosePeriodReport.CustomColumnSort += this.gridViewClosePeriodReport_CustomColumnSort;
      // 
      // columnDepartment
      // 
      this.columnDepartment.BoundedDataId = null;
      resources.ApplyResources(this.columnDepartment, "columnDepartment");
      this.columnDepartment.FieldName = "Department";
      this.columnDepartment.Name = "columnDepartment";
      this.columnDepartment.OptionsColumn.AllowEdit = false;
      this.columnDepartment.OptionsColumn.ReadOnly = true;
      // 
      // columnJurPerson
      // 
      this.columnJurPerson.BoundedDataId = null;
      resources.ApplyResources(this.columnJurPerson, "columnJurPerson");
      this.columnJurPerson.FieldName = "JurPerson";
      this.columnJurPerson.Name = "columnJurPerson";
      this.columnJurPerson.OptionsColumn.AllowEdit = false;
      this.columnJurPerson.OptionsColumn.ReadOnly = true;
      // 
      // columnClosedPeriodFinalDate
      // 
      this.columnClosedPeriodFinalDate.AppearanceCell.Options.UseTextOptions = true;
      this.columnClosedPeriodFinalDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.columnClosedPeriodFinalDate.BoundedDataId = null;
      resources.ApplyResources(this.columnClosedPeriodFinalDate, "columnClosedPeriodFinalDate");
      this.columnClosedPeriodFinalDate.FieldName = "ClosedPeriodFinalDate";
      this.columnClosedPeriodFinalDate.Name = "columnClosedPeriodFinalDate";
      this.columnClosedPeriodFinalDate.OptionsColumn.AllowEdit = false;
      this.columnClosedPeriodFinalDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      this.columnClosedPeriodFinalDate.OptionsColumn.ReadOnly = true;
      this.columnClosedPeriodFinalDate.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
      // 
      // columnClosedPeriodTentativeDate
      // 
      this.columnClosedPeriodTentativeDate.AppearanceCell.Options.UseTextOptions = true;
      this.columnClosedPeriodTentativeDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.columnClosedPeriodTentativeDate.BoundedDataId = null;
      resources.ApplyResources(this.columnClosedPeriodTentativeDate, "columnClosedPeriodTentativeDate");
      this.columnClosedPeriodTentativeDate.FieldName = "ClosedPeriodTentativeDate";
      this.columnClosedPeriodTentativeDate.Name = "columnClosedPeriodTentativeDate";
      this.columnClosedPeriodTentativeDate.OptionsColumn.AllowEdit = false;
      this.columnClosedPeriodTentativeDate.OptionsColumn.ReadOnly = true;
      this.columnClosedPeriodTentativeDate.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
      // 
      // columnShedulerTentativeDate
      // 
      this.columnShedulerTentativeDate.AppearanceCell.Options.UseTextOptions = true;
      this.columnShedulerTentativeDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.columnShedulerTentativeDate.BoundedDataId = "";
      resources.ApplyResources(this.columnShedulerTentativeDate, "columnShedulerTentativeDate");
      this.columnShedulerTentativeDate.FieldName = "ShedulerTentativeDate";
      this.columnShedulerTentativeDate.Name = "columnShedulerTentativeDate";
      this.columnShedulerTentativeDate.OptionsColumn.AllowEdit = false;
      this.columnShedulerTentativeDate.OptionsColumn.ReadOnly = true;
      this.columnShedulerTentativeDate.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
      // 
      // columnShedulerNextTentativeDate
      // 
      this.columnShedulerNextTentativeDate.AppearanceCell.Options.UseTextOptions = true;
      this.columnShedulerNextTentativeDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.columnShedulerNextTentativeDate.BoundedDataId = null;
      resources.ApplyResources(this.columnShedulerNextTentativeDate, "columnShedulerNextTentativeDate");
      this.columnShedulerNextTentativeDate.FieldName = "ShedulerNextTentativeDate";
      this.columnShedulerNextTentativeDate.Name = "columnShedulerNextTentativeDate";
      this.columnShedulerNextTentativeDate.OptionsColumn.AllowEdit = false;
      this.columnShedulerNextTentativeDate.OptionsColumn.ReadOnly = true;
      this.columnShedulerNextTentativeDate.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
      // 
      // columnShedulerTypeOfTentativeDate
      // 
      this.columnShedulerTypeOfTentativeDate.AppearanceCell.Options.UseTextOptions = true;
      this.columnShedulerTypeOfTentativeDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.columnShedulerTypeOfTentativeDate.BoundedDataId = null;
      resources.ApplyResources(this.columnShedulerTypeOfTentativeDate, "columnShedulerTypeOfTentativeDate");
      this.columnShedulerTypeOfTentativeDate.FieldName = "ShedulerTypeOfTentativeDate";
      this.columnShedulerTypeOfTentativeDate.Name = "columnShedulerTypeOfTentativeDate";
      this.columnShedulerTypeOfTentativeDate.OptionsColumn.AllowEdit = false;
      this.columnShedulerTypeOfTentativeDate.OptionsColumn.ReadOnly = true;
      // 
      // columnUseOnlyTentativeDate
      // 
      this.columnUseOnlyTentativeDate.AppearanceCell.Options.UseTextOptions = true;
      this.columnUseOnlyTentativeDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.columnUseOnlyTentativeDate.BoundedDataId = null;
      resources.ApplyResources(this.columnUseOnlyTentativeDate, "columnUseOnlyTentativeDate");
      this.columnUseOnlyTentativeDate.ColumnEdit = this.repositoryItemCheckEdit;
      this.columnUseOnlyTentativeDate.FieldName = "UseOnlyTentativeDate";
      this.columnUseOnlyTentativeDate.Name = "columnUseOnlyTentativeDate";
      this.columnUseOnlyTentativeDate.OptionsColumn.AllowEdit = false;
      this.columnUseOnlyTentativeDate.OptionsColumn.ReadOnly = true;
      // 
      // repositoryItemCheckEdit
      // 
      resources.ApplyResources(this.repositoryItemCheckEdit, "repositoryItemCheckEdit");
      this.repositoryItemCheckEdit.Name = "repositoryItemCheckEdit";
      // 
      // excelExportControl
      // 
      resources.ApplyResources(this.excelExportControl, "excelExportControl");
      this.excelExportControl.Filter = null;
      this.excelExportControl.Name = "excelExportControl";
      this.excelExportControl.BeforeExport += new System.Action(this.excelExportControl_BeforeExport);
      // 
      // buttonRefresh
      // 
      resources.ApplyResources(this.buttonRefresh, "buttonRefresh");
      this.buttonRefresh.Name = "buttonRefresh";
      this.buttonRefresh.SubscribedControls = new ActiveButton.SubscribedControlWrap[0];
      this.buttonRefresh.Type = ActiveButtonType.RefreshButton;
      this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
      // 
      // ClosePeriodReportView
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.tableLayoutPanel);
      this.DoubleBuffered = true;
      this.MinimumSize = new System.Drawing.Size(612, 0);
      this.Name = "ClosePeriodReportView";
      this.tableLayoutPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.brarovoGridClosePeriodReport)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewClosePeriodReport)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).EndInit();
      this.ResumeLayout(false);

    }

        #endregion

    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
    protected ExcelExportControl excelExportControl;
    private BrarovoGrid brarovoGridClosePeriodReport;
    private BrarovoGridView gridViewClosePeriodReport;
    private BrarovoGridColumn columnClosedPeriodTentativeDate;
    private BrarovoGridColumn columnShedulerTentativeDate;
    private BrarovoGridColumn columnUseOnlyTentativeDate;
    private ActiveButton buttonRefresh;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit;
    private BrarovoGridColumn columnShedulerNextTentativeDate;
    private BrarovoGridColumn columnShedulerTypeOfTentativeDate;
    private BrarovoGridColumn columnClosedPeriodFinalDate;
    private BrarovoGridColumn columnDepartment;
    private BrarovoGridColumn columnJurPerson;
  }
}
