namespace Brarovo.UI.EGAIS.Queries {
    partial class EgaisQueryMarkBalanceForm {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelDocNumber;
        protected DevExpress.XtraEditors.TextEdit textEditEgaisDocNumber;
        private DevExpress.XtraEditors.LabelControl labelDate;
        protected Brarovo.UI.Common.BrarovoDateEdit dateEditDate;
        private DevExpress.XtraEditors.LabelControl labelBRegId;
        protected DevExpress.XtraEditors.TextEdit textEditBRegId;
        private DevExpress.XtraEditors.LabelControl labelOrganisation;
        private Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl buttonsPanelControl;
        private Brarovo.UI.Egais.Controls.EgaisStatusLabel egaisStatusLabel;
        protected Brarovo.Framework.UI.Common.ActiveButton buttonSendToEgais;
        private Brarovo.UI.Common.Controls.EGAIS.EgaisFsRarIdComboBox egaisFsRarIdComboBox;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridControl;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridView;
        protected Brarovo.UI.Common.ExcelExportControl excelExportControl;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnNumber;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnFullName;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnAddress;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnAccountingReasonCode;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnTaxpayerNumber;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnRarId;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnMarks;
        private DevExpress.XtraBars.PopupMenu popupGridMenu;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnVolume;
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EgaisQueryMarkBalanceForm));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.gridControl = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.columnNumber = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnMarks = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnVolume = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            this.egaisFsRarIdComboBox = new Brarovo.UI.Common.Controls.EGAIS.EgaisFsRarIdComboBox();
            this.buttonSendToEgais = new Brarovo.Framework.UI.Common.ActiveButton();
            this.buttonsPanelControl = new Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl();
            this.labelOrganisation = new DevExpress.XtraEditors.LabelControl();
            this.textEditBRegId = new DevExpress.XtraEditors.TextEdit();
            this.labelBRegId = new DevExpress.XtraEditors.LabelControl();
            this.dateEditDate = new Brarovo.UI.Common.BrarovoDateEdit();
            this.labelDate = new DevExpress.XtraEditors.LabelControl();
            this.textEditEgaisDocNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelDocNumber = new DevExpress.XtraEditors.LabelControl();
            this.egaisStatusLabel = new Brarovo.UI.Egais.Controls.EgaisStatusLabel();
            this.columnFullName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnAddress = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnAccountingReasonCode = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnTaxpayerNumber = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnRarId = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.popupGridMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBRegId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEgaisDocNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupGridMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.gridControl, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.excelExportControl, 5, 0);
            this.tableLayoutPanel.Controls.Add(this.egaisFsRarIdComboBox, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.buttonSendToEgais, 5, 1);
            this.tableLayoutPanel.Controls.Add(this.buttonsPanelControl, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.labelOrganisation, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.textEditBRegId, 3, 0);
            this.tableLayoutPanel.Controls.Add(this.labelBRegId, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.dateEditDate, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.labelDate, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.textEditEgaisDocNumber, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.labelDocNumber, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.egaisStatusLabel, 4, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // gridControl
            // 
            this.tableLayoutPanel.SetColumnSpan(this.gridControl, 6);
            this.gridControl.ColumnsRemovingAvailable = false;
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl.MainView = this.gridView;
            this.gridControl.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridControl.Name = "gridControl";
            this.gridControl.RestoreLayout = true;
            this.gridControl.ShowAddMenuItem = false;
            this.gridControl.ShowClipboardMenu = true;
            this.gridControl.ShowContextMenu = true;
            this.gridControl.ShowDeleteMenuItem = false;
            this.gridControl.ShowEditMenuItem = false;
            this.gridControl.UseMultyColumnSortHelper = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.AllowCopy = true;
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
            this.columnNumber,
            this.columnMarks,
            this.columnVolume});
            this.gridView.ExcelExportGridHeader = null;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.ReadOnly = true;
            this.gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsFind.AlwaysVisible = true;
            this.gridView.OptionsFind.FindDelay = 500;
            this.gridView.OptionsFind.ShowCloseButton = false;
            this.gridView.OptionsFind.ShowFindButton = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // columnNumber
            // 
            this.columnNumber.BoundedDataId = null;
            resources.ApplyResources(this.columnNumber, "columnNumber");
            this.columnNumber.FieldName = "Num";
            this.columnNumber.Name = "columnNumber";
            this.columnNumber.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnMarks
            // 
            this.columnMarks.BoundedDataId = "Mark";
            resources.ApplyResources(this.columnMarks, "columnMarks");
            this.columnMarks.FieldName = "Mark";
            this.columnMarks.Name = "columnMarks";
            // 
            // columnVolume
            // 
            this.columnVolume.BoundedDataId = null;
            resources.ApplyResources(this.columnVolume, "columnVolume");
            this.columnVolume.FieldName = "VolumeText";
            this.columnVolume.Name = "columnVolume";
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.Name = "excelExportControl";
            // 
            // egaisFsRarIdComboBox
            // 
            resources.ApplyResources(this.egaisFsRarIdComboBox, "egaisFsRarIdComboBox");
            this.egaisFsRarIdComboBox.Name = "egaisFsRarIdComboBox";
            this.egaisFsRarIdComboBox.EditValueChanged += new System.EventHandler(this.egaisFsRarIdComboBox_EditValueChanged);
            // 
            // buttonSendToEgais
            // 
            resources.ApplyResources(this.buttonSendToEgais, "buttonSendToEgais");
            this.buttonSendToEgais.Name = "buttonSendToEgais";
            this.buttonSendToEgais.SubscribedControls = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap[0];
            this.buttonSendToEgais.Type = Brarovo.Framework.UI.Common.ActiveButtonType.SensitiveButton;
            this.buttonSendToEgais.Click += new System.EventHandler(this.buttonSendToEgais_Click);
            // 
            // buttonsPanelControl
            // 
            this.buttonsPanelControl.ButtonApply.Enabled = true;
            this.buttonsPanelControl.ButtonApply.Type = global::Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Apply;
            this.buttonsPanelControl.ButtonApply.Visible = false;
            this.buttonsPanelControl.ButtonCancel.Enabled = true;
            this.buttonsPanelControl.ButtonCancel.Type = global::Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Cancel;
            this.buttonsPanelControl.ButtonCancel.Visible = false;
            this.buttonsPanelControl.ButtonClose.Enabled = true;
            this.buttonsPanelControl.ButtonClose.Type = global::Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Close;
            this.buttonsPanelControl.ButtonClose.Visible = false;
            this.buttonsPanelControl.ButtonExitWithoutSave.Enabled = true;
            this.buttonsPanelControl.ButtonExitWithoutSave.Type = global::Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.ExitWithoutSave;
            this.buttonsPanelControl.ButtonExitWithoutSave.Visible = true;
            this.buttonsPanelControl.ButtonOk.Enabled = false;
            this.buttonsPanelControl.ButtonOk.Type = global::Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Ok;
            this.buttonsPanelControl.ButtonOk.Visible = false;
            this.buttonsPanelControl.ButtonRefresh.Enabled = true;
            this.buttonsPanelControl.ButtonRefresh.Type = global::Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Refresh;
            this.buttonsPanelControl.ButtonRefresh.Visible = true;
            this.buttonsPanelControl.ButtonSave.Enabled = false;
            this.buttonsPanelControl.ButtonSave.Type = global::Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Save;
            this.buttonsPanelControl.ButtonSave.Visible = true;
            this.buttonsPanelControl.ButtonSaveAndClose.Enabled = false;
            this.buttonsPanelControl.ButtonSaveAndClose.Type = global::Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.SaveAndClose;
            this.buttonsPanelControl.ButtonSaveAndClose.Visible = true;
            this.tableLayoutPanel.SetColumnSpan(this.buttonsPanelControl, 6);
            resources.ApplyResources(this.buttonsPanelControl, "buttonsPanelControl");
            this.buttonsPanelControl.Name = "buttonsPanelControl";
            this.buttonsPanelControl.ClickExitWithoutSave += new System.EventHandler(this.buttonsPanelControl_ClickExitWithoutSave);
            this.buttonsPanelControl.ClickRefresh += new System.EventHandler(this.buttonsPanelControl_ClickRefresh);
            this.buttonsPanelControl.ClickSave += new System.EventHandler(this.buttonsPanelControl_ClickSave);
            this.buttonsPanelControl.ClickSaveAndClose += new System.EventHandler(this.buttonsPanelControl_ClickSaveAndClose);
            // 
            // labelOrganisation
            // 
            resources.ApplyResources(this.labelOrganisation, "labelOrganisation");
            this.labelOrganisation.Name = "labelOrganisation";
            // 
            // textEditBRegId
            // 
            resources.ApplyResources(this.textEditBRegId, "textEditBRegId");
            this.textEditBRegId.Name = "textEditBRegId";
            this.textEditBRegId.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditBRegId.Properties.AppearanceReadOnly.BackColor")));
            this.textEditBRegId.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEditBRegId.Properties.MaxLength = 50;
            this.textEditBRegId.EditValueChanged += new System.EventHandler(this.OnQueryParametersChanged);
            // 
            // labelBRegId
            // 
            resources.ApplyResources(this.labelBRegId, "labelBRegId");
            this.labelBRegId.Name = "labelBRegId";
            // 
            // dateEditDate
            // 
            resources.ApplyResources(this.dateEditDate, "dateEditDate");
            this.dateEditDate.Name = "dateEditDate";
            this.dateEditDate.Properties.AllowNull = false;
            this.dateEditDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditDate.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dateEditDate.Properties.Appearance.BackColor")));
            this.dateEditDate.Properties.Appearance.Options.UseBackColor = true;
            this.dateEditDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditDate.Properties.CurrentPeriodOnly = true;
            this.dateEditDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dateEditDate.Properties.KeepCurrentValueOnReset = true;
            this.dateEditDate.Properties.KeepTimeOnTodayButtonPressed = true;
            this.dateEditDate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateEditDate.Properties.Mask.MaskType")));
            this.dateEditDate.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateEditDate.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dateEditDate.Properties.ReadOnly = true;
            this.dateEditDate.Properties.ShowClearButton = false;
            this.dateEditDate.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.dateEditDate.Properties.ShowPopupShadow = false;
            this.dateEditDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelDate
            // 
            resources.ApplyResources(this.labelDate, "labelDate");
            this.labelDate.Name = "labelDate";
            // 
            // textEditEgaisDocNumber
            // 
            resources.ApplyResources(this.textEditEgaisDocNumber, "textEditEgaisDocNumber");
            this.textEditEgaisDocNumber.Name = "textEditEgaisDocNumber";
            this.textEditEgaisDocNumber.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditEgaisDocNumber.Properties.AppearanceReadOnly.BackColor")));
            this.textEditEgaisDocNumber.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEditEgaisDocNumber.Properties.MaxLength = 20;
            this.textEditEgaisDocNumber.EditValueChanged += new System.EventHandler(this.textEditEgaisDocNumber_EditValueChanged);
            // 
            // labelDocNumber
            // 
            resources.ApplyResources(this.labelDocNumber, "labelDocNumber");
            this.labelDocNumber.Name = "labelDocNumber";
            // 
            // egaisStatusLabel
            // 
            this.egaisStatusLabel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("egaisStatusLabel.Appearance.BackColor")));
            this.egaisStatusLabel.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.egaisStatusLabel, "egaisStatusLabel");
            this.egaisStatusLabel.Document = null;
            this.egaisStatusLabel.Name = "egaisStatusLabel";
            this.tableLayoutPanel.SetRowSpan(this.egaisStatusLabel, 3);
            // 
            // columnFullName
            // 
            this.columnFullName.BoundedDataId = null;
            resources.ApplyResources(this.columnFullName, "columnFullName");
            this.columnFullName.FieldName = "OrgInfo.FullName";
            this.columnFullName.Name = "columnFullName";
            this.columnFullName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnAddress
            // 
            this.columnAddress.BoundedDataId = null;
            resources.ApplyResources(this.columnAddress, "columnAddress");
            this.columnAddress.FieldName = "OrgInfo.Address";
            this.columnAddress.Name = "columnAddress";
            this.columnAddress.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnAccountingReasonCode
            // 
            this.columnAccountingReasonCode.BoundedDataId = null;
            resources.ApplyResources(this.columnAccountingReasonCode, "columnAccountingReasonCode");
            this.columnAccountingReasonCode.FieldName = "OrgInfo.Kpp";
            this.columnAccountingReasonCode.Name = "columnAccountingReasonCode";
            this.columnAccountingReasonCode.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnTaxpayerNumber
            // 
            this.columnTaxpayerNumber.BoundedDataId = null;
            resources.ApplyResources(this.columnTaxpayerNumber, "columnTaxpayerNumber");
            this.columnTaxpayerNumber.FieldName = "OrgInfo.Inn";
            this.columnTaxpayerNumber.Name = "columnTaxpayerNumber";
            this.columnTaxpayerNumber.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnRarId
            // 
            this.columnRarId.BoundedDataId = null;
            resources.ApplyResources(this.columnRarId, "columnRarId");
            this.columnRarId.FieldName = "OrgInfo.ClientRegId";
            this.columnRarId.Name = "columnRarId";
            this.columnRarId.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // popupGridMenu
            // 
            this.popupGridMenu.Name = "popupGridMenu";
            // 
            // EgaisQueryMarkBalanceForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "EgaisQueryMarkBalanceForm";
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBRegId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEgaisDocNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupGridMenu)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
