namespace Brarovo.UI.Common.Egais
{
    partial class EgaisConnectionSettingsPage
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EgaisConnectionSettingsPage));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.columnFsRarId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditFsRarId = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.columnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnUrl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnTerminal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBoxTerminal = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.columnCheckConnection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonCheck = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.columnRemove = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonRemove = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.columnAllowedForTerminals = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckedComboBoxEditAllowedTerminals = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.repositoryItemButtonCheckDisabled = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.spinEditPendingToSendInterval = new DevExpress.XtraEditors.SpinEdit();
            this.lablePendingToSendInterval = new DevExpress.XtraEditors.LabelControl();
            this.labelRegisterUnmarked = new DevExpress.XtraEditors.LabelControl();
            this.labelMarkKeepDays = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxRegisterMarked = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelRegisterMarked = new DevExpress.XtraEditors.LabelControl();
            this.checkEditRmsManagedConnection = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAutoSend = new DevExpress.XtraEditors.CheckEdit();
            this.timeEditStopUpdatingTime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditMarkKeepDays = new DevExpress.XtraEditors.SpinEdit();
            this.comboBoxRegisterUnmarked = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelAutoSendDay = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxAutoSendDay = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditFsRarId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxTerminal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEditAllowedTerminals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonCheckDisabled)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPendingToSendInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxRegisterMarked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRmsManagedConnection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAutoSend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditStopUpdatingTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMarkKeepDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxRegisterUnmarked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxAutoSendDay.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.tableLayoutPanel.SetColumnSpan(this.gridControl, 3);
            this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonCheck,
            this.repositoryItemButtonRemove,
            this.repositoryItemComboBoxTerminal,
            this.repositoryItemButtonCheckDisabled,
            this.repositoryItemTextEditFsRarId,
            this.repositoryItemCheckedComboBoxEditAllowedTerminals});
            this.gridControl.ToolTipController = this.toolTipController;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnFsRarId,
            this.columnName,
            this.columnUrl,
            this.columnTerminal,
            this.columnCheckConnection,
            this.columnRemove,
            this.columnAllowedForTerminals});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_RowStyle);
            this.gridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView_CustomRowCellEdit);
            this.gridView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView_InitNewRow);
            this.gridView.ShownEditor += new System.EventHandler(this.gridView_ShownEditor);
            this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
            this.gridView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView_RowUpdated);
            // 
            // columnFsRarId
            // 
            this.columnFsRarId.AppearanceHeader.Options.UseTextOptions = true;
            this.columnFsRarId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.columnFsRarId, "columnFsRarId");
            this.columnFsRarId.ColumnEdit = this.repositoryItemTextEditFsRarId;
            this.columnFsRarId.FieldName = "FsRarId";
            this.columnFsRarId.Name = "columnFsRarId";
            this.columnFsRarId.OptionsColumn.AllowMove = false;
            // 
            // repositoryItemTextEditFsRarId
            // 
            resources.ApplyResources(this.repositoryItemTextEditFsRarId, "repositoryItemTextEditFsRarId");
            this.repositoryItemTextEditFsRarId.Mask.EditMask = resources.GetString("repositoryItemTextEditFsRarId.Mask.EditMask");
            this.repositoryItemTextEditFsRarId.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditFsRarId.Mask.MaskType")));
            this.repositoryItemTextEditFsRarId.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEditFsRarId.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEditFsRarId.MaxLength = 50;
            this.repositoryItemTextEditFsRarId.Name = "repositoryItemTextEditFsRarId";
            // 
            // columnName
            // 
            this.columnName.AppearanceHeader.Options.UseTextOptions = true;
            this.columnName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.columnName, "columnName");
            this.columnName.FieldName = "Name";
            this.columnName.Name = "columnName";
            this.columnName.OptionsColumn.AllowMove = false;
            // 
            // columnUrl
            // 
            this.columnUrl.AppearanceHeader.Options.UseTextOptions = true;
            this.columnUrl.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.columnUrl, "columnUrl");
            this.columnUrl.FieldName = "Url";
            this.columnUrl.Name = "columnUrl";
            this.columnUrl.OptionsColumn.AllowMove = false;
            // 
            // columnTerminal
            // 
            resources.ApplyResources(this.columnTerminal, "columnTerminal");
            this.columnTerminal.ColumnEdit = this.repositoryItemComboBoxTerminal;
            this.columnTerminal.FieldName = "Terminal";
            this.columnTerminal.Name = "columnTerminal";
            // 
            // repositoryItemComboBoxTerminal
            // 
            resources.ApplyResources(this.repositoryItemComboBoxTerminal, "repositoryItemComboBoxTerminal");
            this.repositoryItemComboBoxTerminal.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBoxTerminal.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBoxTerminal.Buttons1"))), resources.GetString("repositoryItemComboBoxTerminal.Buttons2"), ((int)(resources.GetObject("repositoryItemComboBoxTerminal.Buttons3"))), ((bool)(resources.GetObject("repositoryItemComboBoxTerminal.Buttons4"))), ((bool)(resources.GetObject("repositoryItemComboBoxTerminal.Buttons5"))), ((bool)(resources.GetObject("repositoryItemComboBoxTerminal.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("repositoryItemComboBoxTerminal.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("repositoryItemComboBoxTerminal.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("repositoryItemComboBoxTerminal.Buttons9"), resources.GetObject("repositoryItemComboBoxTerminal.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("repositoryItemComboBoxTerminal.Buttons11"))), ((bool)(resources.GetObject("repositoryItemComboBoxTerminal.Buttons12"))))});
            this.repositoryItemComboBoxTerminal.Name = "repositoryItemComboBoxTerminal";
            this.repositoryItemComboBoxTerminal.PopupSizeable = true;
            this.repositoryItemComboBoxTerminal.CustomItemDisplayText += new DevExpress.XtraEditors.CustomItemDisplayTextEventHandler(this.repositoryItemComboBoxTerminal_CustomItemDisplayText);
            this.repositoryItemComboBoxTerminal.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemComboBoxTerminal_ButtonClick);
            this.repositoryItemComboBoxTerminal.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.repositoryItemComboBoxTerminal_CustomDisplayText);
            // 
            // columnCheckConnection
            // 
            this.columnCheckConnection.ColumnEdit = this.repositoryItemButtonCheck;
            this.columnCheckConnection.Name = "columnCheckConnection";
            this.columnCheckConnection.OptionsColumn.AllowSize = false;
            this.columnCheckConnection.OptionsColumn.FixedWidth = true;
            this.columnCheckConnection.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            resources.ApplyResources(this.columnCheckConnection, "columnCheckConnection");
            // 
            // repositoryItemButtonCheck
            // 
            resources.ApplyResources(this.repositoryItemButtonCheck, "repositoryItemButtonCheck");
            this.repositoryItemButtonCheck.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemButtonCheck.Buttons"))), resources.GetString("repositoryItemButtonCheck.Buttons1"), ((int)(resources.GetObject("repositoryItemButtonCheck.Buttons2"))), ((bool)(resources.GetObject("repositoryItemButtonCheck.Buttons3"))), ((bool)(resources.GetObject("repositoryItemButtonCheck.Buttons4"))), ((bool)(resources.GetObject("repositoryItemButtonCheck.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("repositoryItemButtonCheck.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonCheck.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("repositoryItemButtonCheck.Buttons8"), resources.GetObject("repositoryItemButtonCheck.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("repositoryItemButtonCheck.Buttons10"))), ((bool)(resources.GetObject("repositoryItemButtonCheck.Buttons11"))))});
            this.repositoryItemButtonCheck.Name = "repositoryItemButtonCheck";
            this.repositoryItemButtonCheck.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonCheck.Click += new System.EventHandler(this.repositoryItemButtonCheck_Click);
            // 
            // columnRemove
            // 
            this.columnRemove.ColumnEdit = this.repositoryItemButtonRemove;
            this.columnRemove.Name = "columnRemove";
            this.columnRemove.OptionsColumn.AllowSize = false;
            this.columnRemove.OptionsColumn.FixedWidth = true;
            resources.ApplyResources(this.columnRemove, "columnRemove");
            // 
            // repositoryItemButtonRemove
            // 
            resources.ApplyResources(this.repositoryItemButtonRemove, "repositoryItemButtonRemove");
            this.repositoryItemButtonRemove.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemButtonRemove.Buttons"))))});
            this.repositoryItemButtonRemove.Name = "repositoryItemButtonRemove";
            this.repositoryItemButtonRemove.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonRemove.Click += new System.EventHandler(this.repositoryItemButtonRemove_Click);
            // 
            // columnAllowedForTerminals
            // 
            resources.ApplyResources(this.columnAllowedForTerminals, "columnAllowedForTerminals");
            this.columnAllowedForTerminals.ColumnEdit = this.repositoryItemCheckedComboBoxEditAllowedTerminals;
            this.columnAllowedForTerminals.FieldName = "AllowedTerminalsInList";
            this.columnAllowedForTerminals.Name = "columnAllowedForTerminals";
            // 
            // repositoryItemCheckedComboBoxEditAllowedTerminals
            // 
            resources.ApplyResources(this.repositoryItemCheckedComboBoxEditAllowedTerminals, "repositoryItemCheckedComboBoxEditAllowedTerminals");
            this.repositoryItemCheckedComboBoxEditAllowedTerminals.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCheckedComboBoxEditAllowedTerminals.Buttons"))))});
            this.repositoryItemCheckedComboBoxEditAllowedTerminals.EditValueType = DevExpress.XtraEditors.Repository.EditValueTypeCollection.List;
            this.repositoryItemCheckedComboBoxEditAllowedTerminals.Name = "repositoryItemCheckedComboBoxEditAllowedTerminals";
            this.repositoryItemCheckedComboBoxEditAllowedTerminals.SeparatorChar = ';';
            this.repositoryItemCheckedComboBoxEditAllowedTerminals.EditValueChanged += new System.EventHandler(this.repositoryItemCheckedComboBoxEditAllowedTerminals_EditValueChanged);
            this.repositoryItemCheckedComboBoxEditAllowedTerminals.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.repositoryItemCheckedComboBoxEditAllowedTerminals_CustomDisplayText);
            // 
            // repositoryItemButtonCheckDisabled
            // 
            resources.ApplyResources(this.repositoryItemButtonCheckDisabled, "repositoryItemButtonCheckDisabled");
            this.repositoryItemButtonCheckDisabled.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemButtonCheckDisabled.Buttons"))), resources.GetString("repositoryItemButtonCheckDisabled.Buttons1"), ((int)(resources.GetObject("repositoryItemButtonCheckDisabled.Buttons2"))), ((bool)(resources.GetObject("repositoryItemButtonCheckDisabled.Buttons3"))), ((bool)(resources.GetObject("repositoryItemButtonCheckDisabled.Buttons4"))), ((bool)(resources.GetObject("repositoryItemButtonCheckDisabled.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("repositoryItemButtonCheckDisabled.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonCheckDisabled.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, resources.GetString("repositoryItemButtonCheckDisabled.Buttons8"), resources.GetObject("repositoryItemButtonCheckDisabled.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("repositoryItemButtonCheckDisabled.Buttons10"))), ((bool)(resources.GetObject("repositoryItemButtonCheckDisabled.Buttons11"))))});
            this.repositoryItemButtonCheckDisabled.Name = "repositoryItemButtonCheckDisabled";
            this.repositoryItemButtonCheckDisabled.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // toolTipController
            // 
            this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.spinEditPendingToSendInterval, 1, 7);
            this.tableLayoutPanel.Controls.Add(this.lablePendingToSendInterval, 0, 7);
            this.tableLayoutPanel.Controls.Add(this.labelRegisterUnmarked, 0, 6);
            this.tableLayoutPanel.Controls.Add(this.labelMarkKeepDays, 0, 8);
            this.tableLayoutPanel.Controls.Add(this.comboBoxRegisterMarked, 1, 5);
            this.tableLayoutPanel.Controls.Add(this.labelRegisterMarked, 0, 5);
            this.tableLayoutPanel.Controls.Add(this.gridControl, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.checkEditRmsManagedConnection, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.checkEditAutoSend, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.timeEditStopUpdatingTime, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.labelControl1, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.spinEditMarkKeepDays, 1, 8);
            this.tableLayoutPanel.Controls.Add(this.comboBoxRegisterUnmarked, 1, 6);
            this.tableLayoutPanel.Controls.Add(this.labelAutoSendDay, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.comboBoxAutoSendDay, 1, 2);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // spinEditPendingToSendInterval
            // 
            resources.ApplyResources(this.spinEditPendingToSendInterval, "spinEditPendingToSendInterval");
            this.spinEditPendingToSendInterval.Name = "spinEditPendingToSendInterval";
            this.spinEditPendingToSendInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditPendingToSendInterval.Properties.Buttons"))))});
            this.spinEditPendingToSendInterval.Properties.DisplayFormat.FormatString = "n0";
            this.spinEditPendingToSendInterval.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditPendingToSendInterval.Properties.EditFormat.FormatString = "n0";
            this.spinEditPendingToSendInterval.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditPendingToSendInterval.Properties.Mask.EditMask = resources.GetString("spinEditPendingToSendInterval.Properties.Mask.EditMask");
            this.spinEditPendingToSendInterval.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.spinEditPendingToSendInterval.Properties.MinValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditPendingToSendInterval.EditValueChanged += new System.EventHandler(this.ControlEditValueChanged);
            // 
            // lablePendingToSendInterval
            // 
            this.lablePendingToSendInterval.Appearance.Options.UseTextOptions = true;
            this.lablePendingToSendInterval.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.lablePendingToSendInterval, "lablePendingToSendInterval");
            this.lablePendingToSendInterval.Name = "lablePendingToSendInterval";
            // 
            // labelRegisterUnmarked
            // 
            this.labelRegisterUnmarked.Appearance.Options.UseTextOptions = true;
            this.labelRegisterUnmarked.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.labelRegisterUnmarked, "labelRegisterUnmarked");
            this.labelRegisterUnmarked.Name = "labelRegisterUnmarked";
            // 
            // labelMarkKeepDays
            // 
            this.labelMarkKeepDays.Appearance.Options.UseTextOptions = true;
            this.labelMarkKeepDays.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.labelMarkKeepDays, "labelMarkKeepDays");
            this.labelMarkKeepDays.Name = "labelMarkKeepDays";
            // 
            // comboBoxRegisterMarked
            // 
            resources.ApplyResources(this.comboBoxRegisterMarked, "comboBoxRegisterMarked");
            this.comboBoxRegisterMarked.Name = "comboBoxRegisterMarked";
            this.comboBoxRegisterMarked.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxRegisterMarked.Properties.Buttons"))))});
            this.comboBoxRegisterMarked.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxRegisterMarked.Properties.UseReadOnlyAppearance = false;
            this.comboBoxRegisterMarked.EditValueChanged += new System.EventHandler(this.ControlEditValueChanged);
            // 
            // labelRegisterMarked
            // 
            this.labelRegisterMarked.Appearance.Options.UseTextOptions = true;
            this.labelRegisterMarked.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.labelRegisterMarked, "labelRegisterMarked");
            this.labelRegisterMarked.Name = "labelRegisterMarked";
            // 
            // checkEditRmsManagedConnection
            // 
            this.tableLayoutPanel.SetColumnSpan(this.checkEditRmsManagedConnection, 3);
            resources.ApplyResources(this.checkEditRmsManagedConnection, "checkEditRmsManagedConnection");
            this.checkEditRmsManagedConnection.Name = "checkEditRmsManagedConnection";
            this.checkEditRmsManagedConnection.Properties.Caption = resources.GetString("checkEditRmsManagedConnection.Properties.Caption");
            this.checkEditRmsManagedConnection.CheckedChanged += new System.EventHandler(this.checkEditRmsManagedConnection_CheckedChanged);
            // 
            // checkEditAutoSend
            // 
            resources.ApplyResources(this.checkEditAutoSend, "checkEditAutoSend");
            this.checkEditAutoSend.Name = "checkEditAutoSend";
            this.checkEditAutoSend.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditAutoSend.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkEditAutoSend.Properties.Caption = resources.GetString("checkEditAutoSend.Properties.Caption");
            this.checkEditAutoSend.CheckedChanged += new System.EventHandler(this.ControlEditValueChanged);
            // 
            // timeEditStopUpdatingTime
            // 
            resources.ApplyResources(this.timeEditStopUpdatingTime, "timeEditStopUpdatingTime");
            this.timeEditStopUpdatingTime.Name = "timeEditStopUpdatingTime";
            this.timeEditStopUpdatingTime.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("timeEditStopUpdatingTime.Properties.AppearanceDisabled.BackColor")));
            this.timeEditStopUpdatingTime.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.timeEditStopUpdatingTime.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("timeEditStopUpdatingTime.Properties.AppearanceReadOnly.BackColor")));
            this.timeEditStopUpdatingTime.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("timeEditStopUpdatingTime.Properties.AppearanceReadOnly.ForeColor")));
            this.timeEditStopUpdatingTime.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.timeEditStopUpdatingTime.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.timeEditStopUpdatingTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeEditStopUpdatingTime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.timeEditStopUpdatingTime.Properties.Mask.EditMask = resources.GetString("timeEditStopUpdatingTime.Properties.Mask.EditMask");
            this.timeEditStopUpdatingTime.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("timeEditStopUpdatingTime.Properties.Mask.UseMaskAsDisplayFormat")));
            this.timeEditStopUpdatingTime.EditValueChanged += new System.EventHandler(this.ControlEditValueChanged);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.Name = "labelControl1";
            // 
            // spinEditMarkKeepDays
            // 
            resources.ApplyResources(this.spinEditMarkKeepDays, "spinEditMarkKeepDays");
            this.spinEditMarkKeepDays.Name = "spinEditMarkKeepDays";
            this.spinEditMarkKeepDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditMarkKeepDays.Properties.Buttons"))))});
            this.spinEditMarkKeepDays.Properties.DisplayFormat.FormatString = "n0";
            this.spinEditMarkKeepDays.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditMarkKeepDays.Properties.EditFormat.FormatString = "n0";
            this.spinEditMarkKeepDays.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditMarkKeepDays.Properties.Mask.EditMask = resources.GetString("spinEditMarkKeepDays.Properties.Mask.EditMask");
            this.spinEditMarkKeepDays.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEditMarkKeepDays.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditMarkKeepDays.EditValueChanged += new System.EventHandler(this.ControlEditValueChanged);
            // 
            // comboBoxRegisterUnmarked
            // 
            resources.ApplyResources(this.comboBoxRegisterUnmarked, "comboBoxRegisterUnmarked");
            this.comboBoxRegisterUnmarked.Name = "comboBoxRegisterUnmarked";
            this.comboBoxRegisterUnmarked.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxRegisterUnmarked.Properties.Buttons"))))});
            this.comboBoxRegisterUnmarked.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxRegisterUnmarked.Properties.UseReadOnlyAppearance = false;
            this.comboBoxRegisterUnmarked.EditValueChanged += new System.EventHandler(this.ControlEditValueChanged);
            // 
            // labelAutoSendDay
            // 
            this.labelAutoSendDay.Appearance.Options.UseTextOptions = true;
            this.labelAutoSendDay.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.labelAutoSendDay, "labelAutoSendDay");
            this.labelAutoSendDay.Name = "labelAutoSendDay";
            // 
            // comboBoxAutoSendDay
            // 
            resources.ApplyResources(this.comboBoxAutoSendDay, "comboBoxAutoSendDay");
            this.comboBoxAutoSendDay.Name = "comboBoxAutoSendDay";
            this.comboBoxAutoSendDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxAutoSendDay.Properties.Buttons"))))});
            this.comboBoxAutoSendDay.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxAutoSendDay.Properties.UseReadOnlyAppearance = false;
            this.comboBoxAutoSendDay.EditValueChanged += new System.EventHandler(this.ControlEditValueChanged);
            // 
            // EgaisConnectionSettingsPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "EgaisConnectionSettingsPage";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditFsRarId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxTerminal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEditAllowedTerminals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonCheckDisabled)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPendingToSendInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxRegisterMarked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRmsManagedConnection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAutoSend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditStopUpdatingTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMarkKeepDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxRegisterUnmarked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxAutoSendDay.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.CheckEdit checkEditRmsManagedConnection;
        private DevExpress.XtraGrid.Columns.GridColumn columnFsRarId;
        private DevExpress.XtraGrid.Columns.GridColumn columnName;
        private DevExpress.XtraGrid.Columns.GridColumn columnUrl;
        private DevExpress.XtraGrid.Columns.GridColumn columnCheckConnection;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonCheck;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraGrid.Columns.GridColumn columnRemove;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonRemove;
        private DevExpress.XtraGrid.Columns.GridColumn columnTerminal;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxTerminal;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonCheckDisabled;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditFsRarId;
        private DevExpress.XtraEditors.CheckEdit checkEditAutoSend;
        private DevExpress.XtraEditors.TimeEdit timeEditStopUpdatingTime;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelRegisterMarked;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxRegisterMarked;
        private DevExpress.XtraEditors.LabelControl labelMarkKeepDays;
        private DevExpress.XtraGrid.Columns.GridColumn columnAllowedForTerminals;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEditAllowedTerminals;
        private DevExpress.XtraEditors.SpinEdit spinEditMarkKeepDays;
        private DevExpress.XtraEditors.LabelControl labelRegisterUnmarked;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxRegisterUnmarked;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxAutoSendDay;
        private DevExpress.XtraEditors.LabelControl labelAutoSendDay;
        private DevExpress.XtraEditors.SpinEdit spinEditPendingToSendInterval;
        private DevExpress.XtraEditors.LabelControl lablePendingToSendInterval;
    }
}
