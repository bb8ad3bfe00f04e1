using DevExpress.XtraEditors.DXErrorProvider;

namespace Brarovo.Configuration.ChequeTemplates
{
    partial class ChequeTemplatesGridControl
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Метод необходим для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChequeTemplatesGridControl));
            DevExpress.XtraEditors.GroupControl groupControlBillSettings;
            DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
            DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
            DevExpress.XtraEditors.PanelControl panelControlTop;
            DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory usaveFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.layoutControlBillSettings = new DevExpress.XtraLayout.LayoutControl();
            this.memoBillHeader = new DevExpress.XtraEditors.MemoEdit();
            this.bindingSourceData = new System.Windows.Forms.BindingSource();
            this.memoBillFooter = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupControlReposrtSettings = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.memoReportHeader = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.panelControlFooter = new DevExpress.XtraEditors.PanelControl();
            this.buttonDiscardProps = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSaveProps = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlData = new DevExpress.XtraEditors.PanelControl();
            this.groupControlTemplates = new DevExpress.XtraEditors.GroupControl();
            this.panelControlDataTemplates = new DevExpress.XtraEditors.PanelControl();
            this.panelControlTemplatesGrid = new DevExpress.XtraEditors.PanelControl();
            this.brarovoGridTemplates = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.bindingSourceRecords = new System.Windows.Forms.BindingSource();
            this.gridViewTemplates = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.colRowNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsMain = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemplateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChequeType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsRazorTemplate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControlActions = new DevExpress.XtraEditors.PanelControl();
            this.checkEditShowDeleted = new DevExpress.XtraEditors.CheckEdit();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            this.buttonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.buttonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCreate = new DevExpress.XtraEditors.SimpleButton();
            this.errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            groupControlBillSettings = new DevExpress.XtraEditors.GroupControl();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            panelControlTop = new DevExpress.XtraEditors.PanelControl();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(groupControlBillSettings)).BeginInit();
            groupControlBillSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBillSettings)).BeginInit();
            this.layoutControlBillSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoBillHeader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoBillFooter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControlTop)).BeginInit();
            panelControlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlReposrtSettings)).BeginInit();
            this.groupControlReposrtSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoReportHeader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFooter)).BeginInit();
            this.panelControlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlData)).BeginInit();
            this.panelControlData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTemplates)).BeginInit();
            this.groupControlTemplates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDataTemplates)).BeginInit();
            this.panelControlDataTemplates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTemplatesGrid)).BeginInit();
            this.panelControlTemplatesGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGridTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlActions)).BeginInit();
            this.panelControlActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeleted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlBillSettings
            // 
            groupControlBillSettings.Controls.Add(this.layoutControlBillSettings);
            resources.ApplyResources(groupControlBillSettings, "groupControlBillSettings");
            groupControlBillSettings.Name = "groupControlBillSettings";
            // 
            // layoutControlBillSettings
            // 
            this.layoutControlBillSettings.Controls.Add(this.memoBillHeader);
            this.layoutControlBillSettings.Controls.Add(this.memoBillFooter);
            resources.ApplyResources(this.layoutControlBillSettings, "layoutControlBillSettings");
            this.layoutControlBillSettings.Name = "layoutControlBillSettings";
            this.layoutControlBillSettings.Root = this.layoutControlGroup1;
            // 
            // memoBillHeader
            // 
            this.memoBillHeader.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceData, "HeaderTemplate", true));
            resources.ApplyResources(this.memoBillHeader, "memoBillHeader");
            this.memoBillHeader.Name = "memoBillHeader";
            this.memoBillHeader.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("memoBillHeader.Properties.Appearance.Font")));
            this.memoBillHeader.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("memoBillHeader.Properties.Appearance.ForeColor")));
            this.memoBillHeader.Properties.Appearance.Options.UseFont = true;
            this.memoBillHeader.Properties.Appearance.Options.UseForeColor = true;
            this.memoBillHeader.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.memoBillHeader.Properties.WordWrap = false;
            this.memoBillHeader.StyleController = this.layoutControlBillSettings;
            // 
            // bindingSourceData
            // 
            this.bindingSourceData.DataSource = typeof(Brarovo.Configuration.ChequeTemplates.ChequeTemplatesData);
            // 
            // memoBillFooter
            // 
            this.memoBillFooter.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceData, "FooterTemplate", true));
            resources.ApplyResources(this.memoBillFooter, "memoBillFooter");
            this.memoBillFooter.Name = "memoBillFooter";
            this.memoBillFooter.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("memoBillFooter.Properties.Appearance.Font")));
            this.memoBillFooter.Properties.Appearance.Options.UseFont = true;
            this.memoBillFooter.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.memoBillFooter.Properties.WordWrap = false;
            this.memoBillFooter.StyleController = this.layoutControlBillSettings;
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem1,
            layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(501, 153);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            layoutControlItem1.Control = this.memoBillHeader;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(240, 133);
            layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem1.TextSize = new System.Drawing.Size(78, 13);
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(layoutControlItem2, "layoutControlItem2");
            layoutControlItem2.Control = this.memoBillFooter;
            layoutControlItem2.Location = new System.Drawing.Point(240, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(241, 133);
            layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem2.TextSize = new System.Drawing.Size(78, 13);
            // 
            // panelControlTop
            // 
            panelControlTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlTop.Controls.Add(groupControlBillSettings);
            panelControlTop.Controls.Add(this.groupControlReposrtSettings);
            resources.ApplyResources(panelControlTop, "panelControlTop");
            panelControlTop.Name = "panelControlTop";
            // 
            // groupControlReposrtSettings
            // 
            this.groupControlReposrtSettings.Controls.Add(this.layoutControl1);
            resources.ApplyResources(this.groupControlReposrtSettings, "groupControlReposrtSettings");
            this.groupControlReposrtSettings.Name = "groupControlReposrtSettings";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.memoReportHeader);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup2;
            // 
            // memoReportHeader
            // 
            this.memoReportHeader.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceData, "ReportHeaderTemplate", true));
            resources.ApplyResources(this.memoReportHeader, "memoReportHeader");
            this.memoReportHeader.Name = "memoReportHeader";
            this.memoReportHeader.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("memoReportHeader.Properties.Appearance.Font")));
            this.memoReportHeader.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("memoReportHeader.Properties.Appearance.ForeColor")));
            this.memoReportHeader.Properties.Appearance.Options.UseFont = true;
            this.memoReportHeader.Properties.Appearance.Options.UseForeColor = true;
            this.memoReportHeader.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.memoReportHeader.Properties.WordWrap = false;
            this.memoReportHeader.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup2
            // 
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup1";
            this.layoutControlGroup2.Size = new System.Drawing.Size(330, 153);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
            layoutControlItem3.Control = this.memoReportHeader;
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem1";
            layoutControlItem3.Size = new System.Drawing.Size(310, 133);
            layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem3.TextSize = new System.Drawing.Size(78, 13);
            // 
            // panelControlFooter
            // 
            this.panelControlFooter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlFooter.Controls.Add(this.buttonDiscardProps);
            this.panelControlFooter.Controls.Add(this.buttonSaveProps);
            resources.ApplyResources(this.panelControlFooter, "panelControlFooter");
            this.panelControlFooter.Name = "panelControlFooter";
            // 
            // buttonDiscardProps
            // 
            resources.ApplyResources(this.buttonDiscardProps, "buttonDiscardProps");
            this.buttonDiscardProps.Image = global::Brarovo.Configuration.Properties.Resources.Delete;
            this.buttonDiscardProps.Name = "buttonDiscardProps";
            this.buttonDiscardProps.Click += new System.EventHandler(this.buttonDiscardProps_Click);
            // 
            // buttonSaveProps
            // 
            resources.ApplyResources(this.buttonSaveProps, "buttonSaveProps");
            this.buttonSaveProps.Image = global::Brarovo.Configuration.Properties.Resources.Ok;
            this.buttonSaveProps.Name = "buttonSaveProps";
            this.buttonSaveProps.Click += new System.EventHandler(this.buttonSaveProps_Click);
            // 
            // panelControlData
            // 
            this.panelControlData.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlData.Controls.Add(this.groupControlTemplates);
            resources.ApplyResources(this.panelControlData, "panelControlData");
            this.panelControlData.Name = "panelControlData";
            // 
            // groupControlTemplates
            // 
            this.groupControlTemplates.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.groupControlTemplates.Controls.Add(this.panelControlDataTemplates);
            resources.ApplyResources(this.groupControlTemplates, "groupControlTemplates");
            this.groupControlTemplates.Name = "groupControlTemplates";
            // 
            // panelControlDataTemplates
            // 
            this.panelControlDataTemplates.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlDataTemplates.Controls.Add(this.panelControlTemplatesGrid);
            this.panelControlDataTemplates.Controls.Add(this.panelControlActions);
            resources.ApplyResources(this.panelControlDataTemplates, "panelControlDataTemplates");
            this.panelControlDataTemplates.Name = "panelControlDataTemplates";
            // 
            // panelControlTemplatesGrid
            // 
            this.panelControlTemplatesGrid.Controls.Add(this.brarovoGridTemplates);
            resources.ApplyResources(this.panelControlTemplatesGrid, "panelControlTemplatesGrid");
            this.panelControlTemplatesGrid.Name = "panelControlTemplatesGrid";
            // 
            // brarovoGridTemplates
            // 
            this.brarovoGridTemplates.ColumnsRemovingAvailable = true;
            this.brarovoGridTemplates.DataSource = this.bindingSourceRecords;
            resources.ApplyResources(this.brarovoGridTemplates, "brarovoGridTemplates");
            this.brarovoGridTemplates.MainView = this.gridViewTemplates;
            this.brarovoGridTemplates.MenuItemsFactory = usaveFactory1;
            this.brarovoGridTemplates.Name = "brarovoGridTemplates";
            this.brarovoGridTemplates.RestoreLayout = true;
            this.brarovoGridTemplates.ShowAddMenuItem = false;
            this.brarovoGridTemplates.ShowClipboardMenu = false;
            this.brarovoGridTemplates.ShowContextMenu = true;
            this.brarovoGridTemplates.ShowDeleteMenuItem = false;
            this.brarovoGridTemplates.ShowEditMenuItem = false;
            this.brarovoGridTemplates.UseMultyColumnSortHelper = false;
            this.brarovoGridTemplates.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTemplates});
            // 
            // bindingSourceRecords
            // 
            this.bindingSourceRecords.DataMember = "Records";
            this.bindingSourceRecords.DataSource = this.bindingSourceData;
            // 
            // gridViewTemplates
            // 
            this.gridViewTemplates.AllowCopy = false;
            this.gridViewTemplates.AllowCut = false;
            this.gridViewTemplates.AllowPaste = false;
            this.gridViewTemplates.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewTemplates.Appearance.FocusedCell.BackColor")));
            this.gridViewTemplates.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewTemplates.Appearance.FocusedCell.ForeColor")));
            this.gridViewTemplates.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewTemplates.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewTemplates.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewTemplates.Appearance.FocusedRow.BackColor")));
            this.gridViewTemplates.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewTemplates.Appearance.FocusedRow.ForeColor")));
            this.gridViewTemplates.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewTemplates.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewTemplates.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewTemplates.Appearance.HideSelectionRow.BackColor")));
            this.gridViewTemplates.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewTemplates.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewTemplates.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewTemplates.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewTemplates.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewTemplates.Appearance.HorzLine.BackColor")));
            this.gridViewTemplates.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewTemplates.Appearance.HorzLine.ForeColor")));
            this.gridViewTemplates.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewTemplates.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewTemplates.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewTemplates.Appearance.OddRow.BackColor")));
            this.gridViewTemplates.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewTemplates.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewTemplates.Appearance.SelectedRow.BackColor")));
            this.gridViewTemplates.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewTemplates.Appearance.SelectedRow.ForeColor")));
            this.gridViewTemplates.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewTemplates.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewTemplates.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewTemplates.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRowNumber,
            this.colIsMain,
            this.colTemplateName,
            this.colChequeType,
            this.colIsRazorTemplate,
            this.colModifedDate,
            this.colCreatedDate});
            this.gridViewTemplates.ExcelExportGridHeader = null;
            this.gridViewTemplates.GridControl = this.brarovoGridTemplates;
            this.gridViewTemplates.Name = "gridViewTemplates";
            this.gridViewTemplates.OptionsBehavior.Editable = false;
            this.gridViewTemplates.OptionsMenu.EnableColumnMenu = false;
            this.gridViewTemplates.OptionsMenu.EnableFooterMenu = false;
            this.gridViewTemplates.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewTemplates.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewTemplates.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewTemplates_RowCellStyle);
            this.gridViewTemplates.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewTemplates_CustomUnboundColumnData);
            this.gridViewTemplates.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gridViewTemplates_CustomRowFilter);
            this.gridViewTemplates.DoubleClick += new System.EventHandler(this.gridViewTemplates_DoubleClick);
            // 
            // colRowNumber
            // 
            resources.ApplyResources(this.colRowNumber, "colRowNumber");
            this.colRowNumber.FieldName = "colRowNumber";
            this.colRowNumber.Name = "colRowNumber";
            this.colRowNumber.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colRowNumber.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colIsMain
            // 
            resources.ApplyResources(this.colIsMain, "colIsMain");
            this.colIsMain.FieldName = "IsMain";
            this.colIsMain.Name = "colIsMain";
            // 
            // colTemplateName
            // 
            resources.ApplyResources(this.colTemplateName, "colTemplateName");
            this.colTemplateName.FieldName = "TemplateName";
            this.colTemplateName.Name = "colTemplateName";
            // 
            // colChequeType
            // 
            resources.ApplyResources(this.colChequeType, "colChequeType");
            this.colChequeType.FieldName = "ChequeType";
            this.colChequeType.Name = "colChequeType";
            // 
            // colIsRazorTemplate
            // 
            resources.ApplyResources(this.colIsRazorTemplate, "colIsRazorTemplate");
            this.colIsRazorTemplate.FieldName = "IsRazorTemplate";
            this.colIsRazorTemplate.Name = "colIsRazorTemplate";
            // 
            // colModifedDate
            // 
            resources.ApplyResources(this.colModifedDate, "colModifedDate");
            this.colModifedDate.FieldName = "ModifedDate";
            this.colModifedDate.Name = "colModifedDate";
            // 
            // colCreatedDate
            // 
            resources.ApplyResources(this.colCreatedDate, "colCreatedDate");
            this.colCreatedDate.FieldName = "CreatedDate";
            this.colCreatedDate.Name = "colCreatedDate";
            // 
            // panelControlActions
            // 
            this.panelControlActions.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlActions.Controls.Add(this.checkEditShowDeleted);
            this.panelControlActions.Controls.Add(this.excelExportControl);
            this.panelControlActions.Controls.Add(this.buttonEdit);
            this.panelControlActions.Controls.Add(this.buttonDelete);
            this.panelControlActions.Controls.Add(this.buttonCreate);
            resources.ApplyResources(this.panelControlActions, "panelControlActions");
            this.panelControlActions.Name = "panelControlActions";
            // 
            // checkEditShowDeleted
            // 
            resources.ApplyResources(this.checkEditShowDeleted, "checkEditShowDeleted");
            this.checkEditShowDeleted.Name = "checkEditShowDeleted";
            this.checkEditShowDeleted.Properties.Caption = ((string)(resources.GetString("checkEditShowDeleted.Properties.Caption")));
            this.checkEditShowDeleted.CheckedChanged += new System.EventHandler(this.checkEditShowDeleted_CheckedChanged);
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.DataSource = this.brarovoGridTemplates;
            this.excelExportControl.Name = "excelExportControl";
            // 
            // buttonEdit
            // 
            resources.ApplyResources(this.buttonEdit, "buttonEdit");
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonDelete
            // 
            resources.ApplyResources(this.buttonDelete, "buttonDelete");
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonCreate
            // 
            resources.ApplyResources(this.buttonCreate, "buttonCreate");
            this.buttonCreate.Name = "buttonCreate";
            this.buttonCreate.Click += new System.EventHandler(this.buttonCreate_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            this.errorProvider.DataSource = this.bindingSourceData;
            // 
            // ChequeTemplatesGridControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlData);
            this.Controls.Add(this.panelControlFooter);
            this.Controls.Add(panelControlTop);
            this.Name = "ChequeTemplatesGridControl";
            ((System.ComponentModel.ISupportInitialize)(groupControlBillSettings)).EndInit();
            groupControlBillSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBillSettings)).EndInit();
            this.layoutControlBillSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoBillHeader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoBillFooter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControlTop)).EndInit();
            panelControlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlReposrtSettings)).EndInit();
            this.groupControlReposrtSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoReportHeader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFooter)).EndInit();
            this.panelControlFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlData)).EndInit();
            this.panelControlData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTemplates)).EndInit();
            this.groupControlTemplates.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDataTemplates)).EndInit();
            this.panelControlDataTemplates.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTemplatesGrid)).EndInit();
            this.panelControlTemplatesGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGridTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlActions)).EndInit();
            this.panelControlActions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeleted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit memoBillFooter;
        private DevExpress.XtraEditors.PanelControl panelControlFooter;
        private DevExpress.XtraEditors.PanelControl panelControlData;
        private DevExpress.XtraEditors.GroupControl groupControlTemplates;
        private DevExpress.XtraEditors.SimpleButton buttonDiscardProps;
        private DevExpress.XtraEditors.SimpleButton buttonSaveProps;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid brarovoGridTemplates;
        private DevExpress.XtraEditors.PanelControl panelControlDataTemplates;
        private DevExpress.XtraEditors.PanelControl panelControlActions;
        private DevExpress.XtraEditors.PanelControl panelControlTemplatesGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colIsMain;
        private DevExpress.XtraGrid.Columns.GridColumn colTemplateName;
        private DevExpress.XtraGrid.Columns.GridColumn colChequeType;
        private DevExpress.XtraGrid.Columns.GridColumn colModifedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedDate;
        private System.Windows.Forms.BindingSource bindingSourceData;
        private System.Windows.Forms.BindingSource bindingSourceRecords;
        private DevExpress.XtraEditors.SimpleButton buttonCreate;
        private DevExpress.XtraEditors.SimpleButton buttonEdit;
        private DevExpress.XtraEditors.SimpleButton buttonDelete;
        private Brarovo.UI.Common.ExcelExportControl excelExportControl;
        private DevExpress.XtraEditors.CheckEdit checkEditShowDeleted;
        private DXErrorProvider errorProvider;
        private DevExpress.XtraGrid.Columns.GridColumn colRowNumber;
        public Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridViewTemplates;
        private DevExpress.XtraLayout.LayoutControl layoutControlBillSettings;
        private DevExpress.XtraEditors.MemoEdit memoBillHeader;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.MemoEdit memoReportHeader;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraGrid.Columns.GridColumn colIsRazorTemplate;
        private DevExpress.XtraEditors.GroupControl groupControlReposrtSettings;
    }
}
