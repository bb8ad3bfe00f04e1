namespace Brarovo.UI.InputConfiguration
{
    partial class InputConfiguration
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputConfiguration));
            this.groupBarcodSettings = new DevExpress.XtraEditors.GroupControl();
            this.memoEditCOMScanners = new DevExpress.XtraEditors.MemoEdit();
            this.labelCOMScannersList = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanelPageOne = new System.Windows.Forms.TableLayoutPanel();
            this.groupMagnetCardSettings = new DevExpress.XtraEditors.GroupControl();
            this.textCOMPortName = new DevExpress.XtraEditors.TextEdit();
            this.labelCOMPortName = new DevExpress.XtraEditors.LabelControl();
            this.groupProximusSettings = new DevExpress.XtraEditors.GroupControl();
            this.textProximusDataLength = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textProximusPort = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.groupKodosSettings = new DevExpress.XtraEditors.GroupControl();
            this.textKodosSuffix = new DevExpress.XtraEditors.TextEdit();
            this.labelKodosSuffix = new DevExpress.XtraEditors.LabelControl();
            this.textKodosPrefix = new DevExpress.XtraEditors.TextEdit();
            this.labelKodosPrefix = new DevExpress.XtraEditors.LabelControl();
            this.textEditKodosPort = new DevExpress.XtraEditors.TextEdit();
            this.labelKodosPortName = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.tabControlDevices = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageKeyboardDevices = new DevExpress.XtraTab.XtraTabPage();
            this.gridKeyboardDevices = new Brarovo.UI.Common.Controls.BrarovoDataGridView();
            this.TypeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeviceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupManualSetup = new DevExpress.XtraEditors.GroupControl();
            this.lblManualSetupHint = new DevExpress.XtraEditors.LabelControl();
            this.btnAddKeyboardDevice = new DevExpress.XtraEditors.SimpleButton();
            this.btnSetupKeyboardDevice = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveKeyboardDevice = new DevExpress.XtraEditors.SimpleButton();
            this.groupAutoSetup = new DevExpress.XtraEditors.GroupControl();
            this.lblAutoSetupHint = new DevExpress.XtraEditors.LabelControl();
            this.tabPageInputConfiguration = new DevExpress.XtraTab.XtraTabPage();
            this.tabPagePosDevices = new DevExpress.XtraTab.XtraTabPage();
            this.btnRemovePosDevice = new DevExpress.XtraEditors.SimpleButton();
            this.btnSetupPosDevice = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddPosDevice = new DevExpress.XtraEditors.SimpleButton();
            this.gridPosDevices = new Brarovo.UI.Common.Controls.BrarovoDataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageDataTerminal = new DevExpress.XtraTab.XtraTabPage();
            this.groupDataTerminalSettings = new DevExpress.XtraEditors.GroupControl();
            this.btnExePath = new DevExpress.XtraEditors.SimpleButton();
            this.textEditExePath = new DevExpress.XtraEditors.TextEdit();
            this.lblExePath = new DevExpress.XtraEditors.LabelControl();
            this.checkedListBoxDevices = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.btnInputPath = new DevExpress.XtraEditors.SimpleButton();
            this.textEditInputPath = new DevExpress.XtraEditors.TextEdit();
            this.btnOutputPath = new DevExpress.XtraEditors.SimpleButton();
            this.textEditOutputPath = new DevExpress.XtraEditors.TextEdit();
            this.lblInputPath = new DevExpress.XtraEditors.LabelControl();
            this.lblOutputPath = new DevExpress.XtraEditors.LabelControl();
            this.lblDevice = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.groupBarcodSettings)).BeginInit();
            this.groupBarcodSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditCOMScanners.Properties)).BeginInit();
            this.tableLayoutPanelPageOne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupMagnetCardSettings)).BeginInit();
            this.groupMagnetCardSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textCOMPortName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupProximusSettings)).BeginInit();
            this.groupProximusSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textProximusDataLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textProximusPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupKodosSettings)).BeginInit();
            this.groupKodosSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textKodosSuffix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textKodosPrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKodosPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlDevices)).BeginInit();
            this.tabControlDevices.SuspendLayout();
            this.tabPageKeyboardDevices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridKeyboardDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupManualSetup)).BeginInit();
            this.groupManualSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupAutoSetup)).BeginInit();
            this.groupAutoSetup.SuspendLayout();
            this.tabPageInputConfiguration.SuspendLayout();
            this.tabPagePosDevices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPosDevices)).BeginInit();
            this.tabPageDataTerminal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupDataTerminalSettings)).BeginInit();
            this.groupDataTerminalSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInputPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOutputPath.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBarcodSettings
            // 
            this.groupBarcodSettings.Controls.Add(this.memoEditCOMScanners);
            this.groupBarcodSettings.Controls.Add(this.labelCOMScannersList);
            resources.ApplyResources(this.groupBarcodSettings, "groupBarcodSettings");
            this.groupBarcodSettings.Name = "groupBarcodSettings";
            // 
            // memoEditCOMScanners
            // 
            resources.ApplyResources(this.memoEditCOMScanners, "memoEditCOMScanners");
            this.memoEditCOMScanners.Name = "memoEditCOMScanners";
            // 
            // labelCOMScannersList
            // 
            resources.ApplyResources(this.labelCOMScannersList, "labelCOMScannersList");
            this.labelCOMScannersList.Name = "labelCOMScannersList";
            // 
            // tableLayoutPanelPageOne
            // 
            resources.ApplyResources(this.tableLayoutPanelPageOne, "tableLayoutPanelPageOne");
            this.tableLayoutPanelPageOne.Controls.Add(this.groupMagnetCardSettings, 0, 4);
            this.tableLayoutPanelPageOne.Controls.Add(this.groupProximusSettings, 0, 3);
            this.tableLayoutPanelPageOne.Controls.Add(this.groupKodosSettings, 0, 2);
            this.tableLayoutPanelPageOne.Controls.Add(this.groupBarcodSettings, 0, 1);
            this.tableLayoutPanelPageOne.Name = "tableLayoutPanelPageOne";
            // 
            // groupMagnetCardSettings
            // 
            this.groupMagnetCardSettings.Controls.Add(this.textCOMPortName);
            this.groupMagnetCardSettings.Controls.Add(this.labelCOMPortName);
            resources.ApplyResources(this.groupMagnetCardSettings, "groupMagnetCardSettings");
            this.groupMagnetCardSettings.Name = "groupMagnetCardSettings";
            // 
            // textCOMPortName
            // 
            resources.ApplyResources(this.textCOMPortName, "textCOMPortName");
            this.textCOMPortName.Name = "textCOMPortName";
            // 
            // labelCOMPortName
            // 
            resources.ApplyResources(this.labelCOMPortName, "labelCOMPortName");
            this.labelCOMPortName.Name = "labelCOMPortName";
            // 
            // groupProximusSettings
            // 
            this.groupProximusSettings.Controls.Add(this.textProximusDataLength);
            this.groupProximusSettings.Controls.Add(this.labelControl1);
            this.groupProximusSettings.Controls.Add(this.textProximusPort);
            this.groupProximusSettings.Controls.Add(this.labelControl3);
            resources.ApplyResources(this.groupProximusSettings, "groupProximusSettings");
            this.groupProximusSettings.Name = "groupProximusSettings";
            // 
            // textProximusDataLength
            // 
            resources.ApplyResources(this.textProximusDataLength, "textProximusDataLength");
            this.textProximusDataLength.Name = "textProximusDataLength";
            this.textProximusDataLength.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textProximusDataLength.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textProximusDataLength.Properties.Appearance.BackColor")));
            this.textProximusDataLength.Properties.Appearance.Options.UseBackColor = true;
            this.textProximusDataLength.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Integer;
            this.textProximusDataLength.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textProximusDataLength.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textProximusDataLength.Properties.Mask.EditMask = resources.GetString("textProximusDataLength.Properties.Mask.EditMask");
            this.textProximusDataLength.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textProximusDataLength.Properties.Mask.MaskType")));
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // textProximusPort
            // 
            resources.ApplyResources(this.textProximusPort, "textProximusPort");
            this.textProximusPort.Name = "textProximusPort";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // groupKodosSettings
            // 
            this.groupKodosSettings.Controls.Add(this.textKodosSuffix);
            this.groupKodosSettings.Controls.Add(this.labelKodosSuffix);
            this.groupKodosSettings.Controls.Add(this.textKodosPrefix);
            this.groupKodosSettings.Controls.Add(this.labelKodosPrefix);
            this.groupKodosSettings.Controls.Add(this.textEditKodosPort);
            this.groupKodosSettings.Controls.Add(this.labelKodosPortName);
            resources.ApplyResources(this.groupKodosSettings, "groupKodosSettings");
            this.groupKodosSettings.Name = "groupKodosSettings";
            // 
            // textKodosSuffix
            // 
            resources.ApplyResources(this.textKodosSuffix, "textKodosSuffix");
            this.textKodosSuffix.Name = "textKodosSuffix";
            // 
            // labelKodosSuffix
            // 
            resources.ApplyResources(this.labelKodosSuffix, "labelKodosSuffix");
            this.labelKodosSuffix.Name = "labelKodosSuffix";
            // 
            // textKodosPrefix
            // 
            resources.ApplyResources(this.textKodosPrefix, "textKodosPrefix");
            this.textKodosPrefix.Name = "textKodosPrefix";
            // 
            // labelKodosPrefix
            // 
            resources.ApplyResources(this.labelKodosPrefix, "labelKodosPrefix");
            this.labelKodosPrefix.Name = "labelKodosPrefix";
            // 
            // textEditKodosPort
            // 
            resources.ApplyResources(this.textEditKodosPort, "textEditKodosPort");
            this.textEditKodosPort.Name = "textEditKodosPort";
            // 
            // labelKodosPortName
            // 
            resources.ApplyResources(this.labelKodosPortName, "labelKodosPortName");
            this.labelKodosPortName.Name = "labelKodosPortName";
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // tabControlDevices
            // 
            this.tabControlDevices.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("tabControlDevices.Appearance.BackColor")));
            this.tabControlDevices.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.tabControlDevices, "tabControlDevices");
            this.tabControlDevices.Name = "tabControlDevices";
            this.tabControlDevices.SelectedTabPage = this.tabPageKeyboardDevices;
            this.tabControlDevices.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageKeyboardDevices,
            this.tabPageInputConfiguration,
            this.tabPagePosDevices,
            this.tabPageDataTerminal});
            // 
            // tabPageKeyboardDevices
            // 
            this.tabPageKeyboardDevices.Controls.Add(this.gridKeyboardDevices);
            this.tabPageKeyboardDevices.Controls.Add(this.groupManualSetup);
            this.tabPageKeyboardDevices.Controls.Add(this.groupAutoSetup);
            this.tabPageKeyboardDevices.Name = "tabPageKeyboardDevices";
            resources.ApplyResources(this.tabPageKeyboardDevices, "tabPageKeyboardDevices");
            // 
            // gridKeyboardDevices
            // 
            this.gridKeyboardDevices.AllowUserToAddRows = false;
            this.gridKeyboardDevices.AllowUserToDeleteRows = false;
            this.gridKeyboardDevices.AllowUserToResizeRows = false;
            this.gridKeyboardDevices.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridKeyboardDevices.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridKeyboardDevices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridKeyboardDevices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TypeColumn,
            this.NameColumn,
            this.DeviceColumn});
            resources.ApplyResources(this.gridKeyboardDevices, "gridKeyboardDevices");
            this.gridKeyboardDevices.MultiSelect = false;
            this.gridKeyboardDevices.Name = "gridKeyboardDevices";
            this.gridKeyboardDevices.ReadOnly = true;
            this.gridKeyboardDevices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // TypeColumn
            // 
            this.TypeColumn.DataPropertyName = "DeviceType";
            resources.ApplyResources(this.TypeColumn, "TypeColumn");
            this.TypeColumn.Name = "TypeColumn";
            this.TypeColumn.ReadOnly = true;
            // 
            // NameColumn
            // 
            this.NameColumn.DataPropertyName = "Name";
            resources.ApplyResources(this.NameColumn, "NameColumn");
            this.NameColumn.Name = "NameColumn";
            this.NameColumn.ReadOnly = true;
            // 
            // DeviceColumn
            // 
            this.DeviceColumn.DataPropertyName = "ApplicationDevice";
            resources.ApplyResources(this.DeviceColumn, "DeviceColumn");
            this.DeviceColumn.Name = "DeviceColumn";
            this.DeviceColumn.ReadOnly = true;
            // 
            // groupManualSetup
            // 
            this.groupManualSetup.Controls.Add(this.lblManualSetupHint);
            this.groupManualSetup.Controls.Add(this.btnAddKeyboardDevice);
            this.groupManualSetup.Controls.Add(this.btnSetupKeyboardDevice);
            this.groupManualSetup.Controls.Add(this.btnRemoveKeyboardDevice);
            resources.ApplyResources(this.groupManualSetup, "groupManualSetup");
            this.groupManualSetup.Name = "groupManualSetup";
            // 
            // lblManualSetupHint
            // 
            resources.ApplyResources(this.lblManualSetupHint, "lblManualSetupHint");
            this.lblManualSetupHint.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl4.Appearance.Font")));
            this.lblManualSetupHint.Appearance.Options.UseFont = true;
            this.lblManualSetupHint.Appearance.Options.UseTextOptions = true;
            this.lblManualSetupHint.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblManualSetupHint.Name = "lblManualSetupHint";
            // 
            // btnAddKeyboardDevice
            // 
            resources.ApplyResources(this.btnAddKeyboardDevice, "btnAddKeyboardDevice");
            this.btnAddKeyboardDevice.Name = "btnAddKeyboardDevice";
            this.btnAddKeyboardDevice.Click += new System.EventHandler(this.btnAddKeyboardDevice_Click);
            // 
            // btnSetupKeyboardDevice
            // 
            resources.ApplyResources(this.btnSetupKeyboardDevice, "btnSetupKeyboardDevice");
            this.btnSetupKeyboardDevice.Name = "btnSetupKeyboardDevice";
            this.btnSetupKeyboardDevice.Click += new System.EventHandler(this.btnSetupKeyboardDevice_Click);
            // 
            // btnRemoveKeyboardDevice
            // 
            resources.ApplyResources(this.btnRemoveKeyboardDevice, "btnRemoveKeyboardDevice");
            this.btnRemoveKeyboardDevice.Name = "btnRemoveKeyboardDevice";
            this.btnRemoveKeyboardDevice.Click += new System.EventHandler(this.btnRemoveKeyboardDevice_Click);
            // 
            // groupAutoSetup
            // 
            this.groupAutoSetup.Controls.Add(this.lblAutoSetupHint);
            resources.ApplyResources(this.groupAutoSetup, "groupAutoSetup");
            this.groupAutoSetup.Name = "groupAutoSetup";
            this.groupAutoSetup.ShowCaption = false;
            // 
            // lblAutoSetupHint
            // 
            resources.ApplyResources(this.lblAutoSetupHint, "lblAutoSetupHint");
            this.lblAutoSetupHint.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblAutoSetupHint.Appearance.Font")));
            this.lblAutoSetupHint.Appearance.Options.UseFont = true;
            this.lblAutoSetupHint.Appearance.Options.UseTextOptions = true;
            this.lblAutoSetupHint.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblAutoSetupHint.Name = "lblAutoSetupHint";
            // 
            // tabPageInputConfiguration
            // 
            this.tabPageInputConfiguration.Controls.Add(this.tableLayoutPanelPageOne);
            this.tabPageInputConfiguration.Name = "tabPageInputConfiguration";
            resources.ApplyResources(this.tabPageInputConfiguration, "tabPageInputConfiguration");
            // 
            // tabPagePosDevices
            // 
            this.tabPagePosDevices.Controls.Add(this.btnRemovePosDevice);
            this.tabPagePosDevices.Controls.Add(this.btnSetupPosDevice);
            this.tabPagePosDevices.Controls.Add(this.btnAddPosDevice);
            this.tabPagePosDevices.Controls.Add(this.gridPosDevices);
            this.tabPagePosDevices.Name = "tabPagePosDevices";
            resources.ApplyResources(this.tabPagePosDevices, "tabPagePosDevices");
            // 
            // btnRemovePosDevice
            // 
            resources.ApplyResources(this.btnRemovePosDevice, "btnRemovePosDevice");
            this.btnRemovePosDevice.Name = "btnRemovePosDevice";
            this.btnRemovePosDevice.Click += new System.EventHandler(this.btnRemovePosDevice_Click);
            // 
            // btnSetupPosDevice
            // 
            resources.ApplyResources(this.btnSetupPosDevice, "btnSetupPosDevice");
            this.btnSetupPosDevice.Name = "btnSetupPosDevice";
            this.btnSetupPosDevice.Click += new System.EventHandler(this.btnSetupPosDevice_Click);
            // 
            // btnAddPosDevice
            // 
            resources.ApplyResources(this.btnAddPosDevice, "btnAddPosDevice");
            this.btnAddPosDevice.Name = "btnAddPosDevice";
            this.btnAddPosDevice.Click += new System.EventHandler(this.btnAddPosDevice_Click);
            // 
            // gridPosDevices
            // 
            this.gridPosDevices.AllowUserToAddRows = false;
            this.gridPosDevices.AllowUserToDeleteRows = false;
            this.gridPosDevices.AllowUserToResizeRows = false;
            this.gridPosDevices.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridPosDevices.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridPosDevices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridPosDevices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
            resources.ApplyResources(this.gridPosDevices, "gridPosDevices");
            this.gridPosDevices.MultiSelect = false;
            this.gridPosDevices.Name = "gridPosDevices";
            this.gridPosDevices.ReadOnly = true;
            this.gridPosDevices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "DeviceType";
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Name";
            resources.ApplyResources(this.dataGridViewTextBoxColumn2, "dataGridViewTextBoxColumn2");
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "ApplicationDevice";
            resources.ApplyResources(this.dataGridViewTextBoxColumn3, "dataGridViewTextBoxColumn3");
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // tabPageDataTerminal
            // 
            this.tabPageDataTerminal.Controls.Add(this.groupDataTerminalSettings);
            this.tabPageDataTerminal.Name = "tabPageDataTerminal";
            resources.ApplyResources(this.tabPageDataTerminal, "tabPageDataTerminal");
            // 
            // groupDataTerminalSettings
            // 
            this.groupDataTerminalSettings.Controls.Add(this.btnExePath);
            this.groupDataTerminalSettings.Controls.Add(this.textEditExePath);
            this.groupDataTerminalSettings.Controls.Add(this.lblExePath);
            this.groupDataTerminalSettings.Controls.Add(this.checkedListBoxDevices);
            this.groupDataTerminalSettings.Controls.Add(this.btnInputPath);
            this.groupDataTerminalSettings.Controls.Add(this.textEditInputPath);
            this.groupDataTerminalSettings.Controls.Add(this.btnOutputPath);
            this.groupDataTerminalSettings.Controls.Add(this.textEditOutputPath);
            this.groupDataTerminalSettings.Controls.Add(this.lblInputPath);
            this.groupDataTerminalSettings.Controls.Add(this.lblOutputPath);
            this.groupDataTerminalSettings.Controls.Add(this.lblDevice);
            this.groupDataTerminalSettings.Controls.Add(this.labelControl2);
            resources.ApplyResources(this.groupDataTerminalSettings, "groupDataTerminalSettings");
            this.groupDataTerminalSettings.Name = "groupDataTerminalSettings";
            // 
            // btnExePath
            // 
            resources.ApplyResources(this.btnExePath, "btnExePath");
            this.btnExePath.Name = "btnExePath";
            this.btnExePath.Click += new System.EventHandler(this.btnExePath_Click);
            // 
            // textEditExePath
            // 
            resources.ApplyResources(this.textEditExePath, "textEditExePath");
            this.textEditExePath.Name = "textEditExePath";
            this.textEditExePath.Properties.ReadOnly = true;
            this.textEditExePath.TextChanged += new System.EventHandler(this.textEditExePath_TextChanged);
            // 
            // lblExePath
            // 
            resources.ApplyResources(this.lblExePath, "lblExePath");
            this.lblExePath.Name = "lblExePath";
            // 
            // checkedListBoxDevices
            // 
            this.checkedListBoxDevices.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.checkedListBoxDevices, "checkedListBoxDevices");
            this.checkedListBoxDevices.Name = "checkedListBoxDevices";
            this.checkedListBoxDevices.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.checkedListBoxDevices_ItemCheck);
            this.checkedListBoxDevices.SelectedValueChanged += new System.EventHandler(this.checkedListBoxDevices_SelectedValueChanged);
            // 
            // btnInputPath
            // 
            resources.ApplyResources(this.btnInputPath, "btnInputPath");
            this.btnInputPath.Name = "btnInputPath";
            this.btnInputPath.Click += new System.EventHandler(this.btnInputPath_Click);
            // 
            // textEditInputPath
            // 
            resources.ApplyResources(this.textEditInputPath, "textEditInputPath");
            this.textEditInputPath.Name = "textEditInputPath";
            this.textEditInputPath.Properties.ReadOnly = true;
            this.textEditInputPath.EditValueChanged += new System.EventHandler(this.textEditInputPath_EditValueChanged);
            // 
            // btnOutputPath
            // 
            resources.ApplyResources(this.btnOutputPath, "btnOutputPath");
            this.btnOutputPath.Name = "btnOutputPath";
            this.btnOutputPath.Click += new System.EventHandler(this.btnOutputPath_Click);
            // 
            // textEditOutputPath
            // 
            resources.ApplyResources(this.textEditOutputPath, "textEditOutputPath");
            this.textEditOutputPath.Name = "textEditOutputPath";
            this.textEditOutputPath.Properties.ReadOnly = true;
            this.textEditOutputPath.EditValueChanged += new System.EventHandler(this.textEditOutputPath_EditValueChanged);
            // 
            // lblInputPath
            // 
            resources.ApplyResources(this.lblInputPath, "lblInputPath");
            this.lblInputPath.Name = "lblInputPath";
            // 
            // lblOutputPath
            // 
            resources.ApplyResources(this.lblOutputPath, "lblOutputPath");
            this.lblOutputPath.Name = "lblOutputPath";
            // 
            // lblDevice
            // 
            resources.ApplyResources(this.lblDevice, "lblDevice");
            this.lblDevice.Name = "lblDevice";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // InputConfiguration
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControlDevices);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputConfiguration";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.groupBarcodSettings)).EndInit();
            this.groupBarcodSettings.ResumeLayout(false);
            this.groupBarcodSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditCOMScanners.Properties)).EndInit();
            this.tableLayoutPanelPageOne.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupMagnetCardSettings)).EndInit();
            this.groupMagnetCardSettings.ResumeLayout(false);
            this.groupMagnetCardSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textCOMPortName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupProximusSettings)).EndInit();
            this.groupProximusSettings.ResumeLayout(false);
            this.groupProximusSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textProximusDataLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textProximusPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupKodosSettings)).EndInit();
            this.groupKodosSettings.ResumeLayout(false);
            this.groupKodosSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textKodosSuffix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textKodosPrefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKodosPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlDevices)).EndInit();
            this.tabControlDevices.ResumeLayout(false);
            this.tabPageKeyboardDevices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridKeyboardDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupManualSetup)).EndInit();
            this.groupManualSetup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupAutoSetup)).EndInit();
            this.groupAutoSetup.ResumeLayout(false);
            this.tabPageInputConfiguration.ResumeLayout(false);
            this.tabPagePosDevices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPosDevices)).EndInit();
            this.tabPageDataTerminal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupDataTerminalSettings)).EndInit();
            this.groupDataTerminalSettings.ResumeLayout(false);
            this.groupDataTerminalSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInputPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOutputPath.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.GroupControl groupBarcodSettings;
        private DevExpress.XtraEditors.MemoEdit memoEditCOMScanners;
        private DevExpress.XtraEditors.LabelControl labelCOMScannersList;
        private DevExpress.XtraEditors.GroupControl groupKodosSettings;
        private DevExpress.XtraEditors.TextEdit textEditKodosPort;
        private DevExpress.XtraEditors.LabelControl labelKodosPortName;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.GroupControl groupMagnetCardSettings;
        private DevExpress.XtraEditors.TextEdit textCOMPortName;
        private DevExpress.XtraEditors.LabelControl labelCOMPortName;
        private DevExpress.XtraEditors.TextEdit textKodosSuffix;
        private DevExpress.XtraEditors.LabelControl labelKodosSuffix;
        private DevExpress.XtraEditors.TextEdit textKodosPrefix;
        private DevExpress.XtraEditors.LabelControl labelKodosPrefix;
        private DevExpress.XtraTab.XtraTabControl tabControlDevices;
        private DevExpress.XtraTab.XtraTabPage tabPageInputConfiguration;
        private DevExpress.XtraTab.XtraTabPage tabPageDataTerminal;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPageOne;
        private DevExpress.XtraEditors.GroupControl groupDataTerminalSettings;
        private DevExpress.XtraEditors.LabelControl lblDevice;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblOutputPath;
        private DevExpress.XtraEditors.LabelControl lblInputPath;
        private DevExpress.XtraEditors.SimpleButton btnInputPath;
        private DevExpress.XtraEditors.TextEdit textEditInputPath;
        private DevExpress.XtraEditors.SimpleButton btnOutputPath;
        private DevExpress.XtraEditors.TextEdit textEditOutputPath;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxDevices;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private DevExpress.XtraEditors.GroupControl groupProximusSettings;
        private DevExpress.XtraEditors.TextEdit textProximusPort;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Brarovo.Framework.UI.Common.BrarovoTextEdit textProximusDataLength;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnExePath;
        private DevExpress.XtraEditors.TextEdit textEditExePath;
        private DevExpress.XtraEditors.LabelControl lblExePath;
        private DevExpress.XtraTab.XtraTabPage tabPageKeyboardDevices;
        private DevExpress.XtraEditors.SimpleButton btnRemoveKeyboardDevice;
        private DevExpress.XtraEditors.SimpleButton btnSetupKeyboardDevice;
        private DevExpress.XtraEditors.SimpleButton btnAddKeyboardDevice;
        private DevExpress.XtraTab.XtraTabPage tabPagePosDevices;
        private DevExpress.XtraEditors.SimpleButton btnRemovePosDevice;
        private DevExpress.XtraEditors.SimpleButton btnSetupPosDevice;
        private DevExpress.XtraEditors.SimpleButton btnAddPosDevice;
        private Common.Controls.BrarovoDataGridView gridPosDevices;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DevExpress.XtraEditors.GroupControl groupManualSetup;
        private DevExpress.XtraEditors.GroupControl groupAutoSetup;
        private DevExpress.XtraEditors.LabelControl lblAutoSetupHint;
        private Common.Controls.BrarovoDataGridView gridKeyboardDevices;
        private System.Windows.Forms.DataGridViewTextBoxColumn TypeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeviceColumn;
        private DevExpress.XtraEditors.LabelControl lblManualSetupHint;
    }
}
