using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Brarovo.UI.Common.Controls.BrarovoGrid;

namespace Brarovo.Configuration.DocumentNumeration
{
	public partial class DocumentNumerationConfiguration
	{
		#region Designer generated code

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.BindingSource bindingSource;
		private DevExpress.XtraBars.BarManager barManager;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.Utils.ToolTipController toolTipController;
		private PanelControl panelData;
		private BrarovoGrid gridDocNumbers;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView;
		private GridColumn colDocumentType;
		private GridColumn colTemplate;
		private RepositoryItemTextEdit textEditTemplate;
		private PanelControl panelHeader;
		private SimpleButton buttonUseParents;
		private RepositoryItemButtonEdit vatInvoiceTemplateEdit;
		private GridColumn colAutoincrementValue;

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentNumerationConfiguration));
            DefaultMenuItemsFactory defaultMenuItemsFactory = new DefaultMenuItemsFactory();
            this.bindingSource = new System.Windows.Forms.BindingSource();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.panelHeader = new DevExpress.XtraEditors.PanelControl();
            this.buttonUseParents = new DevExpress.XtraEditors.SimpleButton();
            this.panelData = new DevExpress.XtraEditors.PanelControl();
            this.gridDocNumbers = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDocumentType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemplate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textEditTemplate = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colAutoincrementValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.vatInvoiceTemplateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelData)).BeginInit();
            this.panelData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDocNumbers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatInvoiceTemplateEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Brarovo.Configuration.DocumentNumeration.DocumentNumerationRecord);
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            // 
            // toolTipController
            // 
            this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
            // 
            // panelHeader
            // 
            this.panelHeader.Controls.Add(this.buttonUseParents);
            resources.ApplyResources(this.panelHeader, "panelHeader");
            this.panelHeader.Name = "panelHeader";
            // 
            // buttonUseParents
            // 
            resources.ApplyResources(this.buttonUseParents, "buttonUseParents");
            this.buttonUseParents.Name = "buttonUseParents";
            this.buttonUseParents.Click += new System.EventHandler(this.buttonUseParents_Click);
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.gridDocNumbers);
            resources.ApplyResources(this.panelData, "panelData");
            this.panelData.Name = "panelData";
            // 
            // gridDocNumbers
            // 
            this.gridDocNumbers.ColumnsRemovingAvailable = true;
            this.gridDocNumbers.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridDocNumbers.DataSource = this.bindingSource;
            resources.ApplyResources(this.gridDocNumbers, "gridDocNumbers");
            this.gridDocNumbers.MainView = this.gridView;
            this.gridDocNumbers.MenuItemsFactory = defaultMenuItemsFactory;
            this.gridDocNumbers.MenuManager = this.barManager;
            this.gridDocNumbers.Name = "gridDocNumbers";
            this.gridDocNumbers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.textEditTemplate,
            this.vatInvoiceTemplateEdit});
            this.gridDocNumbers.RestoreLayout = true;
            this.gridDocNumbers.ShowAddMenuItem = false;
            this.gridDocNumbers.ShowClipboardMenu = false;
            this.gridDocNumbers.ShowContextMenu = true;
            this.gridDocNumbers.ShowDeleteMenuItem = false;
            this.gridDocNumbers.ShowEditMenuItem = false;
            this.gridDocNumbers.ToolTipController = this.toolTipController;
            this.gridDocNumbers.UseMultyColumnSortHelper = false;
            this.gridDocNumbers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridDocNumbers.OnPopulateContextMenu += new Brarovo.UI.Common.Controls.BrarovoGrid.ContexMenuShowedDelegate(this.gridDocNumbers_OnPopulateContextMenu);
            // 
            // gridView
            // 
            this.gridView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedCell.BackColor")));
            this.gridView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedCell.ForeColor")));
            this.gridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedRow.BackColor")));
            this.gridView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedRow.ForeColor")));
            this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedRow.Options.UseForeColor = true;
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
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDocumentType,
            this.colTemplate,
            this.colAutoincrementValue});
            this.gridView.GridControl = this.gridDocNumbers;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.gridView.OptionsCustomization.AllowFilter = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDocumentType, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            this.gridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView_CustomRowCellEdit);
            this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
            this.gridView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanging);
            this.gridView.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gridView_CustomRowFilter);
            // 
            // colDocumentType
            // 
            resources.ApplyResources(this.colDocumentType, "colDocumentType");
            this.colDocumentType.FieldName = "DocumentType";
            this.colDocumentType.Name = "colDocumentType";
            this.colDocumentType.OptionsColumn.AllowEdit = false;
            this.colDocumentType.OptionsColumn.ReadOnly = true;
            // 
            // colTemplate
            // 
            resources.ApplyResources(this.colTemplate, "colTemplate");
            this.colTemplate.ColumnEdit = this.textEditTemplate;
            this.colTemplate.FieldName = "Template";
            this.colTemplate.Name = "colTemplate";
            this.colTemplate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // textEditTemplate
            // 
            resources.ApplyResources(this.textEditTemplate, "textEditTemplate");
            this.textEditTemplate.Mask.EditMask = resources.GetString("textEditTemplate.Mask.EditMask");
            this.textEditTemplate.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditTemplate.Mask.MaskType")));
            this.textEditTemplate.Name = "textEditTemplate";
            // 
            // colAutoincrementValue
            // 
            resources.ApplyResources(this.colAutoincrementValue, "colAutoincrementValue");
            this.colAutoincrementValue.DisplayFormat.FormatString = "n0";
            this.colAutoincrementValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAutoincrementValue.FieldName = "CurrentIncrementValue";
            this.colAutoincrementValue.Name = "colAutoincrementValue";
            // 
            // vatInvoiceTemplateEdit
            // 
            resources.ApplyResources(this.vatInvoiceTemplateEdit, "vatInvoiceTemplateEdit");
            this.vatInvoiceTemplateEdit.Name = "vatInvoiceTemplateEdit";
            // 
            // DocumentNumerationConfiguration
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelData);
            this.Controls.Add(this.panelHeader);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "DocumentNumerationConfiguration";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelData)).EndInit();
            this.panelData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDocNumbers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatInvoiceTemplateEdit)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
	}
}
