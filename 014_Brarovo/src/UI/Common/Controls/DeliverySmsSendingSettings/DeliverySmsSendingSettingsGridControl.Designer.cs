namespace Brarovo.UI.Common.Controls.DeliverySmsSendingSettings
{
    partial class DeliverySmsSendingSettingsGridControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeliverySmsSendingSettingsGridControl));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelBottom = new DevExpress.XtraEditors.PanelControl();
            this.buttonSaveClose = new DevExpress.XtraEditors.SimpleButton();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.comboBoxSendingType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pushUrlEdit = new DevExpress.XtraEditors.TextEdit();
            this.pushUrlLabel = new DevExpress.XtraEditors.LabelControl();
            this.sendTypeLabel = new DevExpress.XtraEditors.LabelControl();
            this.checkEditMacrosubstitutionInfoHelper = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlMacroInfo = new DevExpress.XtraEditors.LabelControl();
            this.panelGrid = new DevExpress.XtraEditors.PanelControl();
            this.brarovoGridDeliverySmsSendingSettings = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewDeliverySmsSendingSettings = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEvent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendSms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSendSms = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.macroSubstitutionInfoProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxSendingType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pushUrlEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMacrosubstitutionInfoHelper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).BeginInit();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGridDeliverySmsSendingSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDeliverySmsSendingSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSendSms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.macroSubstitutionInfoProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(DeliverySmsSendingSettingsModel);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.buttonSaveClose);
            this.panelBottom.Controls.Add(this.buttonClose);
            this.panelBottom.Controls.Add(this.buttonSave);
            resources.ApplyResources(this.panelBottom, "panelBottom");
            this.panelBottom.Name = "panelBottom";
            // 
            // buttonSaveClose
            // 
            resources.ApplyResources(this.buttonSaveClose, "buttonSaveClose");
            this.buttonSaveClose.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource, "IsChanged", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.buttonSaveClose.Name = "buttonSaveClose";
            this.buttonSaveClose.Click += new System.EventHandler(this.buttonSaveClose_Click);
            // 
            // buttonClose
            // 
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonSave
            // 
            resources.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource, "IsChanged", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.comboBoxSendingType);
            this.panelTop.Controls.Add(this.pushUrlEdit);
            this.panelTop.Controls.Add(this.pushUrlLabel);
            this.panelTop.Controls.Add(this.sendTypeLabel);
            this.panelTop.Controls.Add(this.checkEditMacrosubstitutionInfoHelper);
            this.panelTop.Controls.Add(this.labelControlMacroInfo);
            resources.ApplyResources(this.panelTop, "panelTop");
            this.panelTop.Name = "panelTop";
            // 
            // comboBoxSendingType
            // 
            this.comboBoxSendingType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "SendingMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.comboBoxSendingType, "comboBoxSendingType");
            this.comboBoxSendingType.Name = "comboBoxSendingType";
            this.comboBoxSendingType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxSendingType.Properties.Buttons"))))});
            // 
            // pushUrlEdit
            // 
            this.pushUrlEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PushUrl", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pushUrlEdit.DataBindings.Add(new System.Windows.Forms.Binding("ReadOnly", this.bindingSource, "SendSmsOnly", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.pushUrlEdit, "pushUrlEdit");
            this.pushUrlEdit.Name = "pushUrlEdit";
            // 
            // pushUrlLabel
            // 
            resources.ApplyResources(this.pushUrlLabel, "pushUrlLabel");
            this.pushUrlLabel.Name = "pushUrlLabel";
            // 
            // sendTypeLabel
            // 
            resources.ApplyResources(this.sendTypeLabel, "sendTypeLabel");
            this.sendTypeLabel.Name = "sendTypeLabel";
            // 
            // checkEditMacrosubstitutionInfoHelper
            // 
            resources.ApplyResources(this.checkEditMacrosubstitutionInfoHelper, "checkEditMacrosubstitutionInfoHelper");
            this.checkEditMacrosubstitutionInfoHelper.Name = "checkEditMacrosubstitutionInfoHelper";
            this.checkEditMacrosubstitutionInfoHelper.Properties.Caption = resources.GetString("checkEditMacrosubstitutionInfoHelper.Properties.Caption");
            this.checkEditMacrosubstitutionInfoHelper.Properties.ReadOnly = true;
            this.checkEditMacrosubstitutionInfoHelper.TabStop = false;
            // 
            // labelControlMacroInfo
            // 
            resources.ApplyResources(this.labelControlMacroInfo, "labelControlMacroInfo");
            this.labelControlMacroInfo.Name = "labelControlMacroInfo";
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.brarovoGridDeliverySmsSendingSettings);
            resources.ApplyResources(this.panelGrid, "panelGrid");
            this.panelGrid.Name = "panelGrid";
            // 
            // brarovoGridDeliverySmsSendingSettings
            // 
            this.brarovoGridDeliverySmsSendingSettings.ColumnsRemovingAvailable = true;
            this.brarovoGridDeliverySmsSendingSettings.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.brarovoGridDeliverySmsSendingSettings, "brarovoGridDeliverySmsSendingSettings");
            this.brarovoGridDeliverySmsSendingSettings.DataSource = this.bindingSource;
            this.brarovoGridDeliverySmsSendingSettings.DataMember = "ListRecords";
            this.brarovoGridDeliverySmsSendingSettings.MainView = this.gridViewDeliverySmsSendingSettings;
            this.brarovoGridDeliverySmsSendingSettings.MenuItemsFactory = defaultMenuItemsFactory1;
            this.brarovoGridDeliverySmsSendingSettings.Name = "brarovoGridDeliverySmsSendingSettings";
            this.brarovoGridDeliverySmsSendingSettings.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSendSms});
            this.brarovoGridDeliverySmsSendingSettings.RestoreLayout = true;
            this.brarovoGridDeliverySmsSendingSettings.ShowAddMenuItem = false;
            this.brarovoGridDeliverySmsSendingSettings.ShowClipboardMenu = false;
            this.brarovoGridDeliverySmsSendingSettings.ShowContextMenu = true;
            this.brarovoGridDeliverySmsSendingSettings.ShowDeleteMenuItem = false;
            this.brarovoGridDeliverySmsSendingSettings.ShowEditMenuItem = true;
            this.brarovoGridDeliverySmsSendingSettings.UseMultyColumnSortHelper = false;
            this.brarovoGridDeliverySmsSendingSettings.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDeliverySmsSendingSettings});
            this.brarovoGridDeliverySmsSendingSettings.ContextAction += new Brarovo.UI.Common.Controls.BrarovoGrid.ContextActionDelegate(this.editSmsTemplate_OnClick);
            this.brarovoGridDeliverySmsSendingSettings.DoubleClick += new System.EventHandler(this.editSmsTemplate_OnClick);
            // 
            // gridViewDeliverySmsSendingSettings
            // 
            this.gridViewDeliverySmsSendingSettings.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDeliverySmsSendingSettings.Appearance.FocusedCell.BackColor")));
            this.gridViewDeliverySmsSendingSettings.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDeliverySmsSendingSettings.Appearance.FocusedCell.ForeColor")));
            this.gridViewDeliverySmsSendingSettings.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewDeliverySmsSendingSettings.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewDeliverySmsSendingSettings.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDeliverySmsSendingSettings.Appearance.FocusedRow.BackColor")));
            this.gridViewDeliverySmsSendingSettings.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDeliverySmsSendingSettings.Appearance.FocusedRow.ForeColor")));
            this.gridViewDeliverySmsSendingSettings.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewDeliverySmsSendingSettings.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewDeliverySmsSendingSettings.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDeliverySmsSendingSettings.Appearance.HideSelectionRow.BackColor")));
            this.gridViewDeliverySmsSendingSettings.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDeliverySmsSendingSettings.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewDeliverySmsSendingSettings.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewDeliverySmsSendingSettings.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewDeliverySmsSendingSettings.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDeliverySmsSendingSettings.Appearance.HorzLine.BackColor")));
            this.gridViewDeliverySmsSendingSettings.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDeliverySmsSendingSettings.Appearance.HorzLine.ForeColor")));
            this.gridViewDeliverySmsSendingSettings.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewDeliverySmsSendingSettings.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewDeliverySmsSendingSettings.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDeliverySmsSendingSettings.Appearance.OddRow.BackColor")));
            this.gridViewDeliverySmsSendingSettings.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewDeliverySmsSendingSettings.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDeliverySmsSendingSettings.Appearance.SelectedRow.BackColor")));
            this.gridViewDeliverySmsSendingSettings.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDeliverySmsSendingSettings.Appearance.SelectedRow.ForeColor")));
            this.gridViewDeliverySmsSendingSettings.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewDeliverySmsSendingSettings.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewDeliverySmsSendingSettings.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEvent,
            this.colSendSms});
            this.gridViewDeliverySmsSendingSettings.GridControl = this.brarovoGridDeliverySmsSendingSettings;
            this.gridViewDeliverySmsSendingSettings.Name = "gridViewDeliverySmsSendingSettings";
            this.gridViewDeliverySmsSendingSettings.OptionsCustomization.AllowFilter = false;
            this.gridViewDeliverySmsSendingSettings.OptionsMenu.EnableColumnMenu = false;
            this.gridViewDeliverySmsSendingSettings.OptionsMenu.EnableFooterMenu = false;
            this.gridViewDeliverySmsSendingSettings.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewDeliverySmsSendingSettings.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewDeliverySmsSendingSettings.OptionsView.RowAutoHeight = true;
            this.gridViewDeliverySmsSendingSettings.OptionsView.ShowGroupPanel = false;
            // 
            // colEvent
            // 
            resources.ApplyResources(this.colEvent, "colEvent");
            this.colEvent.FieldName = "Event";
            this.colEvent.MinWidth = 100;
            this.colEvent.Name = "colEvent";
            this.colEvent.OptionsColumn.AllowFocus = false;
            this.colEvent.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colEvent.OptionsColumn.ReadOnly = true;
            // 
            // colSendSms
            // 
            resources.ApplyResources(this.colSendSms, "colSendSms");
            this.colSendSms.ColumnEdit = this.repositoryItemSendSms;
            this.colSendSms.FieldName = "SendSms";
            this.colSendSms.MaxWidth = 100;
            this.colSendSms.MinWidth = 55;
            this.colSendSms.Name = "colSendSms";
            // 
            // repositoryItemSendSms
            // 
            resources.ApplyResources(this.repositoryItemSendSms, "repositoryItemSendSms");
            this.repositoryItemSendSms.Name = "repositoryItemSendSms";
            this.repositoryItemSendSms.EditValueChanged += new System.EventHandler(this.repositoryItemSendSms_EditValueChanged);
            // 
            // macroSubstitutionInfoProvider
            // 
            this.macroSubstitutionInfoProvider.ContainerControl = this;
            this.macroSubstitutionInfoProvider.DataSource = this.bindingSource;
            // 
            // DeliverySmsSendingSettingsGridControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelGrid);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBottom);
            this.Name = "DeliverySmsSendingSettingsGridControl";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxSendingType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pushUrlEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMacrosubstitutionInfoHelper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).EndInit();
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGridDeliverySmsSendingSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDeliverySmsSendingSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSendSms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.macroSubstitutionInfoProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraEditors.PanelControl panelBottom;
        protected DevExpress.XtraEditors.SimpleButton buttonClose;
        protected DevExpress.XtraEditors.SimpleButton buttonSave;
        protected DevExpress.XtraEditors.SimpleButton buttonSaveClose;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.LabelControl labelControlMacroInfo;
        private DevExpress.XtraEditors.PanelControl panelGrid;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid brarovoGridDeliverySmsSendingSettings;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDeliverySmsSendingSettings;
        private DevExpress.XtraGrid.Columns.GridColumn colEvent;
        private DevExpress.XtraGrid.Columns.GridColumn colSendSms;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemSendSms;
        private DevExpress.XtraEditors.CheckEdit checkEditMacrosubstitutionInfoHelper;
        internal DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider macroSubstitutionInfoProvider;
        private DevExpress.XtraEditors.TextEdit pushUrlEdit;
        private DevExpress.XtraEditors.LabelControl pushUrlLabel;
        private DevExpress.XtraEditors.LabelControl sendTypeLabel;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxSendingType;
    }
}
