namespace Brarovo.Configuration
{
    partial class PortSheet
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.TableLayoutPanel tableRawCommands;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PortSheet));
            System.Windows.Forms.TableLayoutPanel tableGeneralSettings;
            System.Windows.Forms.TableLayoutPanel tablePageAndLayout;
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.Windows.Forms.TableLayoutPanel tableAdvancedSettings;
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            labelPrintTextCommand = new DevExpress.XtraEditors.LabelControl();
            labelBarcodeCommand = new DevExpress.XtraEditors.LabelControl();
            labelQrcodeCommand = new DevExpress.XtraEditors.LabelControl();
            labelLogoCommand = new DevExpress.XtraEditors.LabelControl();
            labelBellCommand = new DevExpress.XtraEditors.LabelControl();
            labelPulseCommand = new DevExpress.XtraEditors.LabelControl();
            comboPrintTextCommand = new Brarovo.UI.Common.BrarovoCompletion();
            comboBarcodeCommand = new Brarovo.UI.Common.BrarovoCompletion();
            comboQrcodeCommand = new Brarovo.UI.Common.BrarovoCompletion();
            comboLogoCommand = new Brarovo.UI.Common.BrarovoCompletion();
            tableBellCommand = new System.Windows.Forms.TableLayoutPanel();
            editBellCustomCommand = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            comboBellRawCommand = new Brarovo.UI.Common.BrarovoCompletion();
            tablePulseCommand = new System.Windows.Forms.TableLayoutPanel();
            editPulseCustomCommand = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            comboPulseRawCommand = new Brarovo.UI.Common.BrarovoCompletion();
            spinFontSize = new DevExpress.XtraEditors.SpinEdit();
            labelFontSize = new DevExpress.XtraEditors.LabelControl();
            tableFontStyle = new System.Windows.Forms.TableLayoutPanel();
            tableMaxBufferSize = new System.Windows.Forms.TableLayoutPanel();
            comboFontFamily = new Brarovo.UI.Common.BrarovoCompletion();
            checkFontBold = new DevExpress.XtraEditors.CheckEdit();
            spinTcpPortNumber = new DevExpress.XtraEditors.SpinEdit();
            spinMaxBufferSize = new DevExpress.XtraEditors.SpinEdit();
            labelTcpPortNumber = new DevExpress.XtraEditors.LabelControl();
            comboFlowControl = new Brarovo.UI.Common.BrarovoCompletion();
            labelFlowControl = new DevExpress.XtraEditors.LabelControl();
            spinComLptPortNumber = new DevExpress.XtraEditors.SpinEdit();
            labelTcpAddress = new DevExpress.XtraEditors.LabelControl();
            editTcpAddress = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            labelBaud = new DevExpress.XtraEditors.LabelControl();
            comboBaud = new Brarovo.UI.Common.BrarovoCompletion();
            comboProductId = new Brarovo.UI.Common.BrarovoCompletion();
            labelProductId = new DevExpress.XtraEditors.LabelControl();
            labelPrinterName = new DevExpress.XtraEditors.LabelControl();
            labelComLptPortNumber = new DevExpress.XtraEditors.LabelControl();
            comboPrinterName = new Brarovo.UI.Common.BrarovoCompletion();
            buttonRefreshPrinters = new DevExpress.XtraEditors.SimpleButton();
            labelMaxBufferSize = new DevExpress.XtraEditors.LabelControl();
            labelFontFamily = new DevExpress.XtraEditors.LabelControl();
            labelLinesCount = new DevExpress.XtraEditors.LabelControl();
            spinLinesCount = new DevExpress.XtraEditors.SpinEdit();
            labelEmptyLines = new DevExpress.XtraEditors.LabelControl();
            spinEmptyLines = new DevExpress.XtraEditors.SpinEdit();
            labelPageWidth = new DevExpress.XtraEditors.LabelControl();
            tablePageWidth = new System.Windows.Forms.TableLayoutPanel();
            checkPageAutoWidth = new DevExpress.XtraEditors.CheckEdit();
            spinPageWidth = new DevExpress.XtraEditors.SpinEdit();
            labelPageWidthInMm = new DevExpress.XtraEditors.LabelControl();
            spinPageWidthInMm = new DevExpress.XtraEditors.SpinEdit();
            labelPageHeight = new DevExpress.XtraEditors.LabelControl();
            tablePageHeight = new System.Windows.Forms.TableLayoutPanel();
            spinPageHeight = new DevExpress.XtraEditors.SpinEdit();
            checkPageAutoHeight = new DevExpress.XtraEditors.CheckEdit();
            labelPageHeightInMm = new DevExpress.XtraEditors.LabelControl();
            spinPageHeightInMm = new DevExpress.XtraEditors.SpinEdit();
            labelMarginLeft = new DevExpress.XtraEditors.LabelControl();
            spinMarginLeft = new DevExpress.XtraEditors.SpinEdit();
            labelMarginRight = new DevExpress.XtraEditors.LabelControl();
            spinMarginRight = new DevExpress.XtraEditors.SpinEdit();
            labelMarginTop = new DevExpress.XtraEditors.LabelControl();
            spinMarginTop = new DevExpress.XtraEditors.SpinEdit();
            labelMarginBottom = new DevExpress.XtraEditors.LabelControl();
            spinMarginBottom = new DevExpress.XtraEditors.SpinEdit();
            labelDpi = new DevExpress.XtraEditors.LabelControl();
            comboDpi = new Brarovo.UI.Common.BrarovoCompletion();
            labelPrintOrientation = new DevExpress.XtraEditors.LabelControl();
            comboPrintOrientation = new Brarovo.UI.Common.BrarovoCompletion();
            checkSpoolerEnabled = new DevExpress.XtraEditors.CheckEdit();
            checkBufferControlEnabled = new DevExpress.XtraEditors.CheckEdit();
            tableSpooler1 = new System.Windows.Forms.TableLayoutPanel();
            labelSpoolerPingInterval = new DevExpress.XtraEditors.LabelControl();
            labelSpoolerTaskExpiryDuration = new DevExpress.XtraEditors.LabelControl();
            tableSpooler2 = new System.Windows.Forms.TableLayoutPanel();
            spinSpoolerPingInterval = new DevExpress.XtraEditors.SpinEdit();
            spinSpoolerTaskExpiryDuration = new DevExpress.XtraEditors.SpinEdit();
            tabPageRawCommands = new DevExpress.XtraTab.XtraTabPage();
            tabPageCodePages = new DevExpress.XtraTab.XtraTabPage();
            gridCodePages = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            codePageMappingDataSourceItemBindingSource = new System.Windows.Forms.BindingSource(components);
            gridViewCodePageMapping = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            columnEncoding = new DevExpress.XtraGrid.Columns.GridColumn();
            comboEncoding = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            columnCommand = new DevExpress.XtraGrid.Columns.GridColumn();
            editCommand = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            columnAutoCommand = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            checkAutoCommand = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            columnDelete = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            buttonDeleteCodePageEntry = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            tabPageGeneral = new DevExpress.XtraTab.XtraTabPage();
            radioType = new DevExpress.XtraEditors.RadioGroup();
            labelControlPort = new DevExpress.XtraEditors.LabelControl();
            tabControl = new DevExpress.XtraTab.XtraTabControl();
            tabPageLayout = new DevExpress.XtraTab.XtraTabPage();
            tabPageFonts = new DevExpress.XtraTab.XtraTabPage();
            tabPageAdvancedSettings = new DevExpress.XtraTab.XtraTabPage();
            brarovoTextEditWeight = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            repositoryItemBrarovoTextEdit1 = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            repositoryItemTextEditNum = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemBrarovoTextEdit3 = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            tableRawCommands = new System.Windows.Forms.TableLayoutPanel();
            tableGeneralSettings = new System.Windows.Forms.TableLayoutPanel();
            tablePageAndLayout = new System.Windows.Forms.TableLayoutPanel();
            tableAdvancedSettings = new System.Windows.Forms.TableLayoutPanel();
            tableRawCommands.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)comboPrintTextCommand.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBarcodeCommand.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboQrcodeCommand.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboLogoCommand.Properties).BeginInit();
            tableBellCommand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)editBellCustomCommand.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBellRawCommand.Properties).BeginInit();
            tablePulseCommand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)editPulseCustomCommand.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboPulseRawCommand.Properties).BeginInit();
            tableGeneralSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)spinFontSize.Properties).BeginInit();
            tableFontStyle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)comboFontFamily.Properties).BeginInit();
            tableMaxBufferSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)checkFontBold.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinTcpPortNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinMaxBufferSize.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboFlowControl.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinComLptPortNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)editTcpAddress.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBaud.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboProductId.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboPrinterName.Properties).BeginInit();
            tablePageAndLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)spinLinesCount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinEmptyLines.Properties).BeginInit();
            tablePageWidth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)checkPageAutoWidth.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinPageWidth.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinPageWidthInMm.Properties).BeginInit();
            tablePageHeight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)spinPageHeight.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkPageAutoHeight.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinPageHeightInMm.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinMarginLeft.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinMarginRight.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinMarginTop.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinMarginBottom.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboDpi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboPrintOrientation.Properties).BeginInit();
            tableAdvancedSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)checkSpoolerEnabled.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkBufferControlEnabled.Properties).BeginInit();
            tableSpooler1.SuspendLayout();
            tableSpooler2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)spinSpoolerPingInterval.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinSpoolerTaskExpiryDuration.Properties).BeginInit();
            tabPageRawCommands.SuspendLayout();
            tabPageCodePages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridCodePages).BeginInit();
            ((System.ComponentModel.ISupportInitialize)codePageMappingDataSourceItemBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCodePageMapping).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboEncoding).BeginInit();
            ((System.ComponentModel.ISupportInitialize)editCommand).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkAutoCommand).BeginInit();
            ((System.ComponentModel.ISupportInitialize)buttonDeleteCodePageEntry).BeginInit();
            tabPageGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)radioType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabControl).BeginInit();
            tabControl.SuspendLayout();
            tabPageLayout.SuspendLayout();
            tabPageAdvancedSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)brarovoTextEditWeight).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemBrarovoTextEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEditNum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemBrarovoTextEdit3).BeginInit();
            SuspendLayout();
            // 
            // tableRawCommands
            // 
            resources.ApplyResources(tableRawCommands, "tableRawCommands");
            tableRawCommands.BackColor = System.Drawing.Color.Transparent;
            tableRawCommands.Controls.Add(labelPrintTextCommand, 0, 0);
            tableRawCommands.Controls.Add(labelBarcodeCommand, 0, 1);
            tableRawCommands.Controls.Add(labelQrcodeCommand, 0, 2);
            tableRawCommands.Controls.Add(labelLogoCommand, 0, 3);
            tableRawCommands.Controls.Add(labelBellCommand, 0, 4);
            tableRawCommands.Controls.Add(labelPulseCommand, 0, 5);
            tableRawCommands.Controls.Add(comboPrintTextCommand, 1, 0);
            tableRawCommands.Controls.Add(comboBarcodeCommand, 1, 1);
            tableRawCommands.Controls.Add(comboQrcodeCommand, 1, 2);
            tableRawCommands.Controls.Add(comboLogoCommand, 1, 3);
            tableRawCommands.Controls.Add(tableBellCommand, 1, 4);
            tableRawCommands.Controls.Add(tablePulseCommand, 1, 5);
            tableRawCommands.Name = "tableRawCommands";
            // 
            // labelPrintTextCommand
            // 
            resources.ApplyResources(labelPrintTextCommand, "labelPrintTextCommand");
            labelPrintTextCommand.LineVisible = true;
            labelPrintTextCommand.Name = "labelPrintTextCommand";
            // 
            // labelBarcodeCommand
            // 
            resources.ApplyResources(labelBarcodeCommand, "labelBarcodeCommand");
            labelBarcodeCommand.Name = "labelBarcodeCommand";
            // 
            // labelQrcodeCommand
            // 
            resources.ApplyResources(labelQrcodeCommand, "labelQrcodeCommand");
            labelQrcodeCommand.Name = "labelQrcodeCommand";
            // 
            // labelLogoCommand
            // 
            resources.ApplyResources(labelLogoCommand, "labelLogoCommand");
            labelLogoCommand.Name = "labelLogoCommand";
            // 
            // labelBellCommand
            // 
            resources.ApplyResources(labelBellCommand, "labelBellCommand");
            labelBellCommand.Name = "labelBellCommand";
            // 
            // labelPulseCommand
            // 
            resources.ApplyResources(labelPulseCommand, "labelPulseCommand");
            labelPulseCommand.Name = "labelPulseCommand";
            // 
            // comboPrintTextCommand
            // 
            resources.ApplyResources(comboPrintTextCommand, "comboPrintTextCommand");
            comboPrintTextCommand.EnterMoveNextControl = true;
            comboPrintTextCommand.Name = "comboPrintTextCommand";
            comboPrintTextCommand.Properties.AddIfNotExists = false;
            comboPrintTextCommand.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            comboPrintTextCommand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboPrintTextCommand.Properties.Buttons"))});
            comboPrintTextCommand.Properties.CurrentObject = null;
            comboPrintTextCommand.Properties.DataModel = null;
            comboPrintTextCommand.Properties.DropDownRows = 8;
            comboPrintTextCommand.Properties.ExactNameDeletedITemsShow = true;
            comboPrintTextCommand.Properties.FirstColumnWidth = 20;
            comboPrintTextCommand.Properties.HotTrackItems = false;
            comboPrintTextCommand.Properties.ImmediatePopup = true;
            comboPrintTextCommand.Properties.NullText = resources.GetString("comboPrintTextCommand.Properties.NullText");
            comboPrintTextCommand.Properties.ShowAddButton = false;
            comboPrintTextCommand.Properties.ShowEditButton = false;
            comboPrintTextCommand.Properties.ShowFooter = false;
            comboPrintTextCommand.Properties.ShowHeader = false;
            comboPrintTextCommand.Properties.ShowPopupShadow = false;
            comboPrintTextCommand.Properties.SortData = false;
            comboPrintTextCommand.Properties.ValidateOnEnterKey = true;
            comboPrintTextCommand.EditValueChanged += new System.EventHandler(OnComboEditChanged);
            // 
            // comboBarcodeCommand
            // 
            resources.ApplyResources(comboBarcodeCommand, "comboBarcodeCommand");
            comboBarcodeCommand.EnterMoveNextControl = true;
            comboBarcodeCommand.Name = "comboBarcodeCommand";
            comboBarcodeCommand.Properties.AddIfNotExists = false;
            comboBarcodeCommand.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            comboBarcodeCommand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboBarcodeCommand.Properties.Buttons"))});
            comboBarcodeCommand.Properties.CurrentObject = null;
            comboBarcodeCommand.Properties.DataModel = null;
            comboBarcodeCommand.Properties.DropDownRows = 8;
            comboBarcodeCommand.Properties.ExactNameDeletedITemsShow = true;
            comboBarcodeCommand.Properties.FirstColumnWidth = 20;
            comboBarcodeCommand.Properties.HotTrackItems = false;
            comboBarcodeCommand.Properties.ImmediatePopup = true;
            comboBarcodeCommand.Properties.NullText = resources.GetString("comboBarcodeCommand.Properties.NullText");
            comboBarcodeCommand.Properties.ShowAddButton = false;
            comboBarcodeCommand.Properties.ShowEditButton = false;
            comboBarcodeCommand.Properties.ShowFooter = false;
            comboBarcodeCommand.Properties.ShowHeader = false;
            comboBarcodeCommand.Properties.ShowPopupShadow = false;
            comboBarcodeCommand.Properties.SortData = false;
            comboBarcodeCommand.Properties.ValidateOnEnterKey = true;
            comboBarcodeCommand.EditValueChanged += new System.EventHandler(OnComboEditChanged);
            // 
            // comboQrcodeCommand
            // 
            resources.ApplyResources(comboQrcodeCommand, "comboQrcodeCommand");
            comboQrcodeCommand.EnterMoveNextControl = true;
            comboQrcodeCommand.Name = "comboQrcodeCommand";
            comboQrcodeCommand.Properties.AddIfNotExists = false;
            comboQrcodeCommand.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            comboQrcodeCommand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboQrcodeCommand.Properties.Buttons"))});
            comboQrcodeCommand.Properties.CurrentObject = null;
            comboQrcodeCommand.Properties.DataModel = null;
            comboQrcodeCommand.Properties.DropDownRows = 8;
            comboQrcodeCommand.Properties.ExactNameDeletedITemsShow = true;
            comboQrcodeCommand.Properties.FirstColumnWidth = 20;
            comboQrcodeCommand.Properties.HotTrackItems = false;
            comboQrcodeCommand.Properties.ImmediatePopup = true;
            comboQrcodeCommand.Properties.NullText = resources.GetString("comboQrcodeCommand.Properties.NullText");
            comboQrcodeCommand.Properties.ShowAddButton = false;
            comboQrcodeCommand.Properties.ShowEditButton = false;
            comboQrcodeCommand.Properties.ShowFooter = false;
            comboQrcodeCommand.Properties.ShowHeader = false;
            comboQrcodeCommand.Properties.ShowPopupShadow = false;
            comboQrcodeCommand.Properties.SortData = false;
            comboQrcodeCommand.Properties.ValidateOnEnterKey = true;
            comboQrcodeCommand.EditValueChanged += new System.EventHandler(OnComboEditChanged);
            // 
            // comboLogoCommand
            // 
            resources.ApplyResources(comboLogoCommand, "comboLogoCommand");
            comboLogoCommand.EnterMoveNextControl = true;
            comboLogoCommand.Name = "comboLogoCommand";
            comboLogoCommand.Properties.AddIfNotExists = false;
            comboLogoCommand.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            comboLogoCommand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboLogoCommand.Properties.Buttons"))});
            comboLogoCommand.Properties.CurrentObject = null;
            comboLogoCommand.Properties.DataModel = null;
            comboLogoCommand.Properties.DropDownRows = 8;
            comboLogoCommand.Properties.ExactNameDeletedITemsShow = true;
            comboLogoCommand.Properties.FirstColumnWidth = 20;
            comboLogoCommand.Properties.HotTrackItems = false;
            comboLogoCommand.Properties.ImmediatePopup = true;
            comboLogoCommand.Properties.NullText = resources.GetString("comboLogoCommand.Properties.NullText");
            comboLogoCommand.Properties.ShowAddButton = false;
            comboLogoCommand.Properties.ShowEditButton = false;
            comboLogoCommand.Properties.ShowFooter = false;
            comboLogoCommand.Properties.ShowHeader = false;
            comboLogoCommand.Properties.ShowPopupShadow = false;
            comboLogoCommand.Properties.SortData = false;
            comboLogoCommand.Properties.ValidateOnEnterKey = true;
            comboLogoCommand.EditValueChanged += new System.EventHandler(OnComboEditChanged);
            // 
            // tableBellCommand
            // 
            resources.ApplyResources(tableBellCommand, "tableBellCommand");
            tableBellCommand.BackColor = System.Drawing.Color.Transparent;
            tableBellCommand.Controls.Add(editBellCustomCommand, 0, 1);
            tableBellCommand.Controls.Add(comboBellRawCommand, 0, 0);
            tableBellCommand.Name = "tableBellCommand";
            // 
            // editBellCustomCommand
            // 
            resources.ApplyResources(editBellCustomCommand, "editBellCustomCommand");
            editBellCustomCommand.DisableValidationOnLostFocus = false;
            editBellCustomCommand.Name = "editBellCustomCommand";
            editBellCustomCommand.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            editBellCustomCommand.Properties.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("editBellCustomCommand.Properties.Appearance.BackColor");
            editBellCustomCommand.Properties.Appearance.Options.UseBackColor = true;
            editBellCustomCommand.EditValueChanged += new System.EventHandler(OnTextEditChanged);
            // 
            // comboBellRawCommand
            // 
            resources.ApplyResources(comboBellRawCommand, "comboBellRawCommand");
            comboBellRawCommand.EnterMoveNextControl = true;
            comboBellRawCommand.Name = "comboBellRawCommand";
            comboBellRawCommand.Properties.AddIfNotExists = false;
            comboBellRawCommand.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            comboBellRawCommand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboBellRawCommand.Properties.Buttons"))});
            comboBellRawCommand.Properties.CurrentObject = null;
            comboBellRawCommand.Properties.DataModel = null;
            comboBellRawCommand.Properties.DropDownRows = 8;
            comboBellRawCommand.Properties.ExactNameDeletedITemsShow = true;
            comboBellRawCommand.Properties.FirstColumnWidth = 20;
            comboBellRawCommand.Properties.HotTrackItems = false;
            comboBellRawCommand.Properties.ImmediatePopup = true;
            comboBellRawCommand.Properties.NullText = resources.GetString("comboBellRawCommand.Properties.NullText");
            comboBellRawCommand.Properties.ShowAddButton = false;
            comboBellRawCommand.Properties.ShowEditButton = false;
            comboBellRawCommand.Properties.ShowFooter = false;
            comboBellRawCommand.Properties.ShowHeader = false;
            comboBellRawCommand.Properties.ShowPopupShadow = false;
            comboBellRawCommand.Properties.SortData = false;
            comboBellRawCommand.Properties.ValidateOnEnterKey = true;
            comboBellRawCommand.EditValueChanged += new System.EventHandler(OnComboEditChanged);
            // 
            // tablePulseCommand
            // 
            resources.ApplyResources(tablePulseCommand, "tablePulseCommand");
            tablePulseCommand.Controls.Add(editPulseCustomCommand, 0, 1);
            tablePulseCommand.Controls.Add(comboPulseRawCommand, 0, 0);
            tablePulseCommand.Name = "tablePulseCommand";
            // 
            // editPulseCustomCommand
            // 
            resources.ApplyResources(editPulseCustomCommand, "editPulseCustomCommand");
            editPulseCustomCommand.DisableValidationOnLostFocus = false;
            editPulseCustomCommand.Name = "editPulseCustomCommand";
            editPulseCustomCommand.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            editPulseCustomCommand.Properties.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("editPulseCustomCommand.Properties.Appearance.BackColor");
            editPulseCustomCommand.Properties.Appearance.Options.UseBackColor = true;
            editPulseCustomCommand.EditValueChanged += new System.EventHandler(OnTextEditChanged);
            // 
            // comboPulseRawCommand
            // 
            resources.ApplyResources(comboPulseRawCommand, "comboPulseRawCommand");
            comboPulseRawCommand.EnterMoveNextControl = true;
            comboPulseRawCommand.Name = "comboPulseRawCommand";
            comboPulseRawCommand.Properties.AddIfNotExists = false;
            comboPulseRawCommand.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            comboPulseRawCommand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboPulseRawCommand.Properties.Buttons"))});
            comboPulseRawCommand.Properties.CurrentObject = null;
            comboPulseRawCommand.Properties.DataModel = null;
            comboPulseRawCommand.Properties.DropDownRows = 8;
            comboPulseRawCommand.Properties.ExactNameDeletedITemsShow = true;
            comboPulseRawCommand.Properties.FirstColumnWidth = 20;
            comboPulseRawCommand.Properties.HotTrackItems = false;
            comboPulseRawCommand.Properties.ImmediatePopup = true;
            comboPulseRawCommand.Properties.NullText = resources.GetString("comboPulseRawCommand.Properties.NullText");
            comboPulseRawCommand.Properties.ShowAddButton = false;
            comboPulseRawCommand.Properties.ShowEditButton = false;
            comboPulseRawCommand.Properties.ShowFooter = false;
            comboPulseRawCommand.Properties.ShowHeader = false;
            comboPulseRawCommand.Properties.ShowPopupShadow = false;
            comboPulseRawCommand.Properties.SortData = false;
            comboPulseRawCommand.Properties.ValidateOnEnterKey = true;
            comboPulseRawCommand.EditValueChanged += new System.EventHandler(OnComboEditChanged);
            // 
            // tableGeneralSettings
            // 
            resources.ApplyResources(tableGeneralSettings, "tableGeneralSettings");
            tableGeneralSettings.BackColor = System.Drawing.Color.Transparent;
            tableGeneralSettings.Controls.Add(spinFontSize, 1, 10);
            tableGeneralSettings.Controls.Add(labelFontSize, 0, 10);
            tableGeneralSettings.Controls.Add(tableFontStyle, 1, 8);
            tableGeneralSettings.Controls.Add(spinTcpPortNumber, 1, 4);
            tableGeneralSettings.Controls.Add(labelTcpPortNumber, 0, 4);
            tableGeneralSettings.Controls.Add(comboFlowControl, 1, 2);
            tableGeneralSettings.Controls.Add(labelFlowControl, 0, 2);
            tableGeneralSettings.Controls.Add(spinComLptPortNumber, 1, 0);
            tableGeneralSettings.Controls.Add(labelTcpAddress, 0, 3);
            tableGeneralSettings.Controls.Add(editTcpAddress, 1, 3);
            tableGeneralSettings.Controls.Add(labelBaud, 0, 1);
            tableGeneralSettings.Controls.Add(comboBaud, 1, 1);
            tableGeneralSettings.Controls.Add(comboProductId, 1, 5);
            tableGeneralSettings.Controls.Add(labelProductId, 0, 5);
            tableGeneralSettings.Controls.Add(labelPrinterName, 0, 6);
            tableGeneralSettings.Controls.Add(labelComLptPortNumber, 0, 0);
            tableGeneralSettings.Controls.Add(comboPrinterName, 1, 6);
            tableGeneralSettings.Controls.Add(buttonRefreshPrinters, 1, 7);
            tableGeneralSettings.Controls.Add(labelFontFamily, 0, 8);
            tableGeneralSettings.Name = "tableGeneralSettings";
            // 
            // spinFontSize
            // 
            resources.ApplyResources(spinFontSize, "spinFontSize");
            spinFontSize.Name = "spinFontSize";
            spinFontSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spinFontSize.Properties.DisplayFormat.FormatString = "d0";
            spinFontSize.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinFontSize.Properties.EditFormat.FormatString = "d0";
            spinFontSize.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinFontSize.Properties.IsFloatValue = false;
            spinFontSize.Properties.Mask.EditMask = resources.GetString("spinFontSize.Properties.Mask.EditMask");
            spinFontSize.Properties.MaxValue = new decimal(new int[] { 9999999, 0, 0, 0 });
            spinFontSize.EditValueChanged += new System.EventHandler(OnSpinEditChanged);
            // 
            // labelFontSize
            // 
            resources.ApplyResources(labelFontSize, "labelFontSize");
            labelFontSize.Name = "labelFontSize";
            // 
            // tableFontStyle
            // 
            resources.ApplyResources(tableFontStyle, "tableFontStyle");
            tableFontStyle.Controls.Add(comboFontFamily, 0, 0);
            tableFontStyle.Controls.Add(checkFontBold, 0, 1);
            tableFontStyle.Name = "tableFontStyle";
            // 
            // tableMaxBufferSize
            // 
            resources.ApplyResources(tableMaxBufferSize, "tableMaxBufferSize");
            tableMaxBufferSize.Controls.Add(spinMaxBufferSize, 0, 0);
            tableMaxBufferSize.Name = "tableMaxBufferSize";
            // 
            // comboFontFamily
            // 
            resources.ApplyResources(comboFontFamily, "comboFontFamily");
            comboFontFamily.EnterMoveNextControl = true;
            comboFontFamily.Name = "comboFontFamily";
            comboFontFamily.Properties.AddIfNotExists = false;
            comboFontFamily.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            comboFontFamily.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboFontFamily.Properties.Buttons"))});
            comboFontFamily.Properties.CurrentObject = "";
            comboFontFamily.Properties.DataModel = null;
            comboFontFamily.Properties.DropDownRows = 8;
            comboFontFamily.Properties.ExactNameDeletedITemsShow = true;
            comboFontFamily.Properties.FirstColumnWidth = 20;
            comboFontFamily.Properties.HotTrackItems = false;
            comboFontFamily.Properties.ImmediatePopup = true;
            comboFontFamily.Properties.NullText = resources.GetString("comboFontFamily.Properties.NullText");
            comboFontFamily.Properties.ShowAddButton = false;
            comboFontFamily.Properties.ShowEditButton = false;
            comboFontFamily.Properties.ShowFooter = false;
            comboFontFamily.Properties.ShowHeader = false;
            comboFontFamily.Properties.ShowPopupShadow = false;
            comboFontFamily.Properties.SortData = false;
            comboFontFamily.Properties.ValidateOnEnterKey = true;
            comboFontFamily.EditValueChanged += new System.EventHandler(OnComboEditChanged);
            // 
            // checkFontBold
            // 
            resources.ApplyResources(checkFontBold, "checkFontBold");
            checkFontBold.Name = "checkFontBold";
            checkFontBold.Properties.AutoWidth = true;
            checkFontBold.Properties.Caption = resources.GetString("checkFontBold.Properties.Caption");
            checkFontBold.Properties.GlyphAlignment = (DevExpress.Utils.HorzAlignment)resources.GetObject("checkFontBold.Properties.GlyphAlignment");
            checkFontBold.CheckedChanged += new System.EventHandler(OnCheckEditChanged);
            // 
            // spinTcpPortNumber
            // 
            resources.ApplyResources(spinTcpPortNumber, "spinTcpPortNumber");
            spinTcpPortNumber.Name = "spinTcpPortNumber";
            spinTcpPortNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spinTcpPortNumber.Properties.DisplayFormat.FormatString = "d0";
            spinTcpPortNumber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinTcpPortNumber.Properties.EditFormat.FormatString = "d0";
            spinTcpPortNumber.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinTcpPortNumber.Properties.IsFloatValue = false;
            spinTcpPortNumber.Properties.Mask.EditMask = resources.GetString("spinTcpPortNumber.Properties.Mask.EditMask");
            spinTcpPortNumber.Properties.MaxValue = new decimal(new int[] { 65535, 0, 0, 0 });
            spinTcpPortNumber.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            spinTcpPortNumber.EditValueChanged += new System.EventHandler(OnSpinEditChanged);
            // 
            // labelTcpPortNumber
            // 
            resources.ApplyResources(labelTcpPortNumber, "labelTcpPortNumber");
            labelTcpPortNumber.Name = "labelTcpPortNumber";
            // 
            // spinMaxBufferSize
            // 
            resources.ApplyResources(spinMaxBufferSize, "spinMaxBufferSize");
            spinMaxBufferSize.Name = "spinMaxBufferSize";
            spinMaxBufferSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spinMaxBufferSize.Properties.DisplayFormat.FormatString = "d0";
            spinMaxBufferSize.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinMaxBufferSize.Properties.EditFormat.FormatString = "d0";
            spinMaxBufferSize.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinMaxBufferSize.Properties.IsFloatValue = false;
            spinMaxBufferSize.Properties.Mask.EditMask = resources.GetString("spinMaxImageHeight.Properties.Mask.EditMask");
            spinMaxBufferSize.Properties.MaxValue = new decimal(new int[] { 9999999, 0, 0, 0 });
            spinMaxBufferSize.EditValueChanged += new System.EventHandler(OnSpinEditChanged);
            // 
            // comboFlowControl
            // 
            comboFlowControl.EnterMoveNextControl = true;
            resources.ApplyResources(comboFlowControl, "comboFlowControl");
            comboFlowControl.Name = "comboFlowControl";
            comboFlowControl.Properties.AddIfNotExists = false;
            comboFlowControl.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            comboFlowControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboFlowControl.Properties.Buttons"))});
            comboFlowControl.Properties.CurrentObject = null;
            comboFlowControl.Properties.DataModel = null;
            comboFlowControl.Properties.DropDownRows = 8;
            comboFlowControl.Properties.ExactNameDeletedITemsShow = true;
            comboFlowControl.Properties.FirstColumnWidth = 20;
            comboFlowControl.Properties.HotTrackItems = false;
            comboFlowControl.Properties.ImmediatePopup = true;
            comboFlowControl.Properties.NullText = resources.GetString("comboFlowControl.Properties.NullText");
            comboFlowControl.Properties.ShowAddButton = false;
            comboFlowControl.Properties.ShowEditButton = false;
            comboFlowControl.Properties.ShowFooter = false;
            comboFlowControl.Properties.ShowHeader = false;
            comboFlowControl.Properties.ShowPopupShadow = false;
            comboFlowControl.Properties.SortData = false;
            comboFlowControl.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            comboFlowControl.Properties.ValidateOnEnterKey = true;
            comboFlowControl.EditValueChanged += new System.EventHandler(OnComboEditChanged);
            // 
            // labelFlowControl
            // 
            resources.ApplyResources(labelFlowControl, "labelFlowControl");
            labelFlowControl.Name = "labelFlowControl";
            // 
            // spinComLptPortNumber
            // 
            resources.ApplyResources(spinComLptPortNumber, "spinComLptPortNumber");
            spinComLptPortNumber.Name = "spinComLptPortNumber";
            spinComLptPortNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spinComLptPortNumber.Properties.DisplayFormat.FormatString = "d0";
            spinComLptPortNumber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinComLptPortNumber.Properties.EditFormat.FormatString = "d0";
            spinComLptPortNumber.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinComLptPortNumber.Properties.IsFloatValue = false;
            spinComLptPortNumber.Properties.Mask.EditMask = resources.GetString("spinComLptPortNumber.Properties.Mask.EditMask");
            spinComLptPortNumber.Properties.MaxValue = new decimal(new int[] { 65535, 0, 0, 0 });
            spinComLptPortNumber.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            spinComLptPortNumber.EditValueChanged += new System.EventHandler(OnSpinEditChanged);
            // 
            // labelTcpAddress
            // 
            resources.ApplyResources(labelTcpAddress, "labelTcpAddress");
            labelTcpAddress.Name = "labelTcpAddress";
            // 
            // editTcpAddress
            // 
            resources.ApplyResources(editTcpAddress, "editTcpAddress");
            editTcpAddress.DisableValidationOnLostFocus = false;
            editTcpAddress.Name = "editTcpAddress";
            editTcpAddress.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            editTcpAddress.Properties.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("editTcpAddress.Properties.Appearance.BackColor");
            editTcpAddress.Properties.Appearance.Options.UseBackColor = true;
            editTcpAddress.EditValueChanged += new System.EventHandler(OnTextEditChanged);
            // 
            // labelBaud
            // 
            resources.ApplyResources(labelBaud, "labelBaud");
            labelBaud.Name = "labelBaud";
            // 
            // comboBaud
            // 
            comboBaud.EnterMoveNextControl = true;
            resources.ApplyResources(comboBaud, "comboBaud");
            comboBaud.Name = "comboBaud";
            comboBaud.Properties.AddIfNotExists = false;
            comboBaud.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            comboBaud.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboBaud.Properties.Buttons"))});
            comboBaud.Properties.CurrentObject = null;
            comboBaud.Properties.DataModel = null;
            comboBaud.Properties.DropDownRows = 8;
            comboBaud.Properties.ExactNameDeletedITemsShow = true;
            comboBaud.Properties.FirstColumnWidth = 20;
            comboBaud.Properties.HotTrackItems = false;
            comboBaud.Properties.ImmediatePopup = true;
            comboBaud.Properties.NullText = resources.GetString("comboBaud.Properties.NullText");
            comboBaud.Properties.ShowAddButton = false;
            comboBaud.Properties.ShowEditButton = false;
            comboBaud.Properties.ShowFooter = false;
            comboBaud.Properties.ShowHeader = false;
            comboBaud.Properties.ShowPopupShadow = false;
            comboBaud.Properties.SortData = false;
            comboBaud.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            comboBaud.Properties.ValidateOnEnterKey = true;
            comboBaud.EditValueChanged += new System.EventHandler(OnComboEditChanged);
            // 
            // comboProductId
            // 
            resources.ApplyResources(comboProductId, "comboProductId");
            comboProductId.EnterMoveNextControl = true;
            comboProductId.Name = "comboProductId";
            comboProductId.Properties.AddIfNotExists = false;
            comboProductId.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            comboProductId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboProductId.Properties.Buttons"))});
            comboProductId.Properties.CurrentObject = null;
            comboProductId.Properties.DataModel = null;
            comboProductId.Properties.DropDownRows = 8;
            comboProductId.Properties.ExactNameDeletedITemsShow = true;
            comboProductId.Properties.FirstColumnWidth = 20;
            comboProductId.Properties.HotTrackItems = false;
            comboProductId.Properties.ImmediatePopup = true;
            comboProductId.Properties.NullText = resources.GetString("comboProductId.Properties.NullText");
            comboProductId.Properties.ShowAddButton = false;
            comboProductId.Properties.ShowEditButton = false;
            comboProductId.Properties.ShowFooter = false;
            comboProductId.Properties.ShowHeader = false;
            comboProductId.Properties.ShowPopupShadow = false;
            comboProductId.Properties.SortData = false;
            comboProductId.Properties.ValidateOnEnterKey = true;
            comboProductId.EditValueChanged += new System.EventHandler(OnComboEditChanged);
            // 
            // labelProductId
            // 
            resources.ApplyResources(labelProductId, "labelProductId");
            labelProductId.Name = "labelProductId";
            // 
            // labelPrinterName
            // 
            resources.ApplyResources(labelPrinterName, "labelPrinterName");
            labelPrinterName.Name = "labelPrinterName";
            // 
            // labelComLptPortNumber
            // 
            resources.ApplyResources(labelComLptPortNumber, "labelComLptPortNumber");
            labelComLptPortNumber.Name = "labelComLptPortNumber";
            // 
            // comboPrinterName
            // 
            resources.ApplyResources(comboPrinterName, "comboPrinterName");
            comboPrinterName.EnterMoveNextControl = true;
            comboPrinterName.Name = "comboPrinterName";
            comboPrinterName.Properties.AddIfNotExists = false;
            comboPrinterName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            comboPrinterName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboPrinterName.Properties.Buttons"))});
            comboPrinterName.Properties.CurrentObject = null;
            comboPrinterName.Properties.DataModel = null;
            comboPrinterName.Properties.DropDownRows = 8;
            comboPrinterName.Properties.ExactNameDeletedITemsShow = true;
            comboPrinterName.Properties.FirstColumnWidth = 20;
            comboPrinterName.Properties.HotTrackItems = false;
            comboPrinterName.Properties.ImmediatePopup = true;
            comboPrinterName.Properties.NullText = resources.GetString("comboPrinterName.Properties.NullText");
            comboPrinterName.Properties.ShowAddButton = false;
            comboPrinterName.Properties.ShowEditButton = false;
            comboPrinterName.Properties.ShowFooter = false;
            comboPrinterName.Properties.ShowHeader = false;
            comboPrinterName.Properties.ShowPopupShadow = false;
            comboPrinterName.Properties.SortData = false;
            comboPrinterName.Properties.ValidateOnEnterKey = true;
            comboPrinterName.EditValueChanged += new System.EventHandler(OnComboEditChanged);
            // 
            // buttonRefreshPrinters
            // 
            resources.ApplyResources(buttonRefreshPrinters, "buttonRefreshPrinters");
            buttonRefreshPrinters.Name = "buttonRefreshPrinters";
            buttonRefreshPrinters.Click += new System.EventHandler(OnRefreshPrintersClicked);
            // 
            // labelFontFamily
            // 
            resources.ApplyResources(labelFontFamily, "labelFontFamily");
            labelFontFamily.Name = "labelFontFamily";
            // 
            // tablePageAndLayout
            // 
            resources.ApplyResources(tablePageAndLayout, "tablePageAndLayout");
            tablePageAndLayout.BackColor = System.Drawing.Color.Transparent;
            tablePageAndLayout.Controls.Add(labelLinesCount, 0, 0);
            tablePageAndLayout.Controls.Add(spinLinesCount, 1, 0);
            tablePageAndLayout.Controls.Add(labelEmptyLines, 0, 1);
            tablePageAndLayout.Controls.Add(spinEmptyLines, 1, 1);
            tablePageAndLayout.Controls.Add(labelPageWidth, 0, 2);
            tablePageAndLayout.Controls.Add(tablePageWidth, 1, 2);
            tablePageAndLayout.Controls.Add(labelPageWidthInMm, 0, 3);
            tablePageAndLayout.Controls.Add(spinPageWidthInMm, 1, 3);
            tablePageAndLayout.Controls.Add(labelPageHeight, 0, 4);
            tablePageAndLayout.Controls.Add(tablePageHeight, 1, 4);
            tablePageAndLayout.Controls.Add(labelPageHeightInMm, 0, 5);
            tablePageAndLayout.Controls.Add(spinPageHeightInMm, 1, 5);
            tablePageAndLayout.Controls.Add(labelMarginLeft, 0, 6);
            tablePageAndLayout.Controls.Add(spinMarginLeft, 1, 6);
            tablePageAndLayout.Controls.Add(labelMarginRight, 0, 7);
            tablePageAndLayout.Controls.Add(spinMarginRight, 1, 7);
            tablePageAndLayout.Controls.Add(labelMarginTop, 0, 8);
            tablePageAndLayout.Controls.Add(spinMarginTop, 1, 8);
            tablePageAndLayout.Controls.Add(labelMarginBottom, 0, 9);
            tablePageAndLayout.Controls.Add(spinMarginBottom, 1, 9);
            tablePageAndLayout.Controls.Add(labelDpi, 0, 10);
            tablePageAndLayout.Controls.Add(comboDpi, 1, 10);
            tablePageAndLayout.Controls.Add(labelPrintOrientation, 0, 11);
            tablePageAndLayout.Controls.Add(comboPrintOrientation, 1, 11);
            tablePageAndLayout.Name = "tablePageAndLayout";
            // 
            // labelLinesCount
            // 
            resources.ApplyResources(labelLinesCount, "labelLinesCount");
            labelLinesCount.Name = "labelLinesCount";
            // 
            // labelMaxBufferSize
            // 
            resources.ApplyResources(labelMaxBufferSize, "labelMaxBufferSize");
            labelMaxBufferSize.Name = "labelMaxBufferSize";
            // 
            // spinLinesCount
            // 
            resources.ApplyResources(spinLinesCount, "spinLinesCount");
            spinLinesCount.Name = "spinLinesCount";
            spinLinesCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spinLinesCount.Properties.IsFloatValue = false;
            spinLinesCount.Properties.Mask.EditMask = resources.GetString("spinLinesCount.Properties.Mask.EditMask");
            spinLinesCount.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            spinLinesCount.EditValueChanged += new System.EventHandler(OnSpinEditChanged);
            // 
            // labelEmptyLines
            // 
            resources.ApplyResources(labelEmptyLines, "labelEmptyLines");
            labelEmptyLines.Name = "labelEmptyLines";
            // 
            // spinEmptyLines
            // 
            resources.ApplyResources(spinEmptyLines, "spinEmptyLines");
            spinEmptyLines.Name = "spinEmptyLines";
            spinEmptyLines.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spinEmptyLines.Properties.IsFloatValue = false;
            spinEmptyLines.Properties.Mask.EditMask = resources.GetString("spinEmptyLines.Properties.Mask.EditMask");
            spinEmptyLines.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            spinEmptyLines.EditValueChanged += new System.EventHandler(OnSpinEditChanged);
            // 
            // labelPageWidth
            // 
            resources.ApplyResources(labelPageWidth, "labelPageWidth");
            labelPageWidth.Name = "labelPageWidth";
            // 
            // tablePageWidth
            // 
            resources.ApplyResources(tablePageWidth, "tablePageWidth");
            tablePageWidth.Controls.Add(checkPageAutoWidth, 0, 0);
            tablePageWidth.Controls.Add(spinPageWidth, 0, 0);
            tablePageWidth.Name = "tablePageWidth";
            // 
            // checkPageAutoWidth
            // 
            checkPageAutoWidth.AllowDrop = true;
            resources.ApplyResources(checkPageAutoWidth, "checkPageAutoWidth");
            checkPageAutoWidth.Name = "checkPageAutoWidth";
            checkPageAutoWidth.Properties.Caption = resources.GetString("checkPageAutoWidth.Properties.Caption");
            checkPageAutoWidth.CheckedChanged += new System.EventHandler(OnCheckEditChanged);
            // 
            // spinPageWidth
            // 
            resources.ApplyResources(spinPageWidth, "spinPageWidth");
            spinPageWidth.Name = "spinPageWidth";
            spinPageWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spinPageWidth.Properties.DisplayFormat.FormatString = "d0";
            spinPageWidth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinPageWidth.Properties.EditFormat.FormatString = "d0";
            spinPageWidth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinPageWidth.Properties.IsFloatValue = false;
            spinPageWidth.Properties.Mask.EditMask = resources.GetString("spinPageWidth.Properties.Mask.EditMask");
            spinPageWidth.Properties.MaxValue = new decimal(new int[] { 9999999, 0, 0, 0 });
            spinPageWidth.EditValueChanged += new System.EventHandler(OnSpinEditChanged);
            // 
            // labelPageWidthInMm
            // 
            resources.ApplyResources(labelPageWidthInMm, "labelPageWidthInMm");
            labelPageWidthInMm.Name = "labelPageWidthInMm";
            // 
            // spinPageWidthInMm
            // 
            resources.ApplyResources(spinPageWidthInMm, "spinPageWidthInMm");
            spinPageWidthInMm.Name = "spinPageWidthInMm";
            spinPageWidthInMm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spinPageWidthInMm.Properties.IsFloatValue = false;
            spinPageWidthInMm.Properties.Mask.EditMask = resources.GetString("spinPageWidthInMm.Properties.Mask.EditMask");
            spinPageWidthInMm.Properties.MaxValue = new decimal(new int[] { 10000, 0, 0, 0 });
            spinPageWidthInMm.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            spinPageWidthInMm.EditValueChanged += new System.EventHandler(OnSpinEditChanged);
            // 
            // labelPageHeight
            // 
            resources.ApplyResources(labelPageHeight, "labelPageHeight");
            labelPageHeight.Name = "labelPageHeight";
            // 
            // tablePageHeight
            // 
            resources.ApplyResources(tablePageHeight, "tablePageHeight");
            tablePageHeight.Controls.Add(spinPageHeight, 0, 0);
            tablePageHeight.Controls.Add(checkPageAutoHeight, 1, 0);
            tablePageHeight.Name = "tablePageHeight";
            // 
            // spinPageHeight
            // 
            resources.ApplyResources(spinPageHeight, "spinPageHeight");
            spinPageHeight.Name = "spinPageHeight";
            spinPageHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spinPageHeight.Properties.IsFloatValue = false;
            spinPageHeight.Properties.Mask.EditMask = resources.GetString("spinPageHeight.Properties.Mask.EditMask");
            spinPageHeight.Properties.MaxValue = new decimal(new int[] { 2233, 0, 0, 0 });
            spinPageHeight.Properties.MinValue = new decimal(new int[] { 100, 0, 0, 0 });
            spinPageHeight.PropertiesChanged += new System.EventHandler(OnSpinEditChanged);
            spinPageHeight.EditValueChanged += new System.EventHandler(OnSpinEditChanged);
            // 
            // checkPageAutoHeight
            // 
            checkPageAutoHeight.AllowDrop = true;
            resources.ApplyResources(checkPageAutoHeight, "checkPageAutoHeight");
            checkPageAutoHeight.Name = "checkPageAutoHeight";
            checkPageAutoHeight.Properties.Caption = resources.GetString("checkPageAutoHeight.Properties.Caption");
            checkPageAutoHeight.CheckedChanged += new System.EventHandler(OnCheckEditChanged);
            // 
            // labelPageHeightInMm
            // 
            resources.ApplyResources(labelPageHeightInMm, "labelPageHeightInMm");
            labelPageHeightInMm.Name = "labelPageHeightInMm";
            // 
            // spinPageHeightInMm
            // 
            resources.ApplyResources(spinPageHeightInMm, "spinPageHeightInMm");
            spinPageHeightInMm.Name = "spinPageHeightInMm";
            spinPageHeightInMm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spinPageHeightInMm.Properties.IsFloatValue = false;
            spinPageHeightInMm.Properties.Mask.EditMask = resources.GetString("spinPageHeightInMm.Properties.Mask.EditMask");
            spinPageHeightInMm.Properties.MaxValue = new decimal(new int[] { 10000, 0, 0, 0 });
            spinPageHeightInMm.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            spinPageHeightInMm.EditValueChanged += new System.EventHandler(OnSpinEditChanged);
            // 
            // labelMarginLeft
            // 
            resources.ApplyResources(labelMarginLeft, "labelMarginLeft");
            labelMarginLeft.Name = "labelMarginLeft";
            // 
            // spinMarginLeft
            // 
            resources.ApplyResources(spinMarginLeft, "spinMarginLeft");
            spinMarginLeft.Name = "spinMarginLeft";
            spinMarginLeft.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spinMarginLeft.Properties.IsFloatValue = false;
            spinMarginLeft.Properties.Mask.EditMask = resources.GetString("spinMarginLeft.Properties.Mask.EditMask");
            spinMarginLeft.Properties.MaxValue = new decimal(new int[] { 2300, 0, 0, 0 });
            spinMarginLeft.EditValueChanged += new System.EventHandler(OnSpinEditChanged);
            // 
            // labelMarginRight
            // 
            resources.ApplyResources(labelMarginRight, "labelMarginRight");
            labelMarginRight.Name = "labelMarginRight";
            // 
            // spinMarginRight
            // 
            resources.ApplyResources(spinMarginRight, "spinMarginRight");
            spinMarginRight.Name = "spinMarginRight";
            spinMarginRight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spinMarginRight.Properties.IsFloatValue = false;
            spinMarginRight.Properties.Mask.EditMask = resources.GetString("spinMarginRight.Properties.Mask.EditMask");
            spinMarginRight.Properties.MaxValue = new decimal(new int[] { 2300, 0, 0, 0 });
            spinMarginRight.EditValueChanged += new System.EventHandler(OnSpinEditChanged);
            // 
            // labelMarginTop
            // 
            resources.ApplyResources(labelMarginTop, "labelMarginTop");
            labelMarginTop.Name = "labelMarginTop";
            // 
            // spinMarginTop
            // 
            resources.ApplyResources(spinMarginTop, "spinMarginTop");
            spinMarginTop.Name = "spinMarginTop";
            spinMarginTop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spinMarginTop.Properties.IsFloatValue = false;
            spinMarginTop.Properties.Mask.EditMask = resources.GetString("spinMarginTop.Properties.Mask.EditMask");
            spinMarginTop.Properties.MaxValue = new decimal(new int[] { 2300, 0, 0, 0 });
            spinMarginTop.EditValueChanged += new System.EventHandler(OnSpinEditChanged);
            // 
            // labelMarginBottom
            // 
            resources.ApplyResources(labelMarginBottom, "labelMarginBottom");
            labelMarginBottom.Name = "labelMarginBottom";
            // 
            // spinMarginBottom
            // 
            resources.ApplyResources(spinMarginBottom, "spinMarginBottom");
            spinMarginBottom.Name = "spinMarginBottom";
            spinMarginBottom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spinMarginBottom.Properties.IsFloatValue = false;
            spinMarginBottom.Properties.Mask.EditMask = resources.GetString("spinMarginBottom.Properties.Mask.EditMask");
            spinMarginBottom.Properties.MaxValue = new decimal(new int[] { 2300, 0, 0, 0 });
            spinMarginBottom.EditValueChanged += new System.EventHandler(OnSpinEditChanged);
            // 
            // labelDpi
            // 
            resources.ApplyResources(labelDpi, "labelDpi");
            labelDpi.Name = "labelDpi";
            // 
            // comboDpi
            // 
            comboDpi.EnterMoveNextControl = true;
            resources.ApplyResources(comboDpi, "comboDpi");
            comboDpi.Name = "comboDpi";
            comboDpi.Properties.AddIfNotExists = false;
            comboDpi.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            comboDpi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboDpi.Properties.Buttons"))});
            comboDpi.Properties.CurrentObject = null;
            comboDpi.Properties.DataModel = null;
            comboDpi.Properties.DropDownRows = 8;
            comboDpi.Properties.ExactNameDeletedITemsShow = true;
            comboDpi.Properties.FirstColumnWidth = 20;
            comboDpi.Properties.HotTrackItems = false;
            comboDpi.Properties.ImmediatePopup = true;
            comboDpi.Properties.NullText = resources.GetString("comboDpi.Properties.NullText");
            comboDpi.Properties.ShowAddButton = false;
            comboDpi.Properties.ShowEditButton = false;
            comboDpi.Properties.ShowFooter = false;
            comboDpi.Properties.ShowHeader = false;
            comboDpi.Properties.ShowPopupShadow = false;
            comboDpi.Properties.SortData = false;
            comboDpi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            comboDpi.Properties.ValidateOnEnterKey = true;
            comboDpi.EditValueChanged += new System.EventHandler(OnComboEditChanged);
            // 
            // labelPrintOrientation
            // 
            resources.ApplyResources(labelPrintOrientation, "labelPrintOrientation");
            labelPrintOrientation.Name = "labelPrintOrientation";
            // 
            // comboPrintOrientation
            // 
            resources.ApplyResources(comboPrintOrientation, "comboPrintOrientation");
            comboPrintOrientation.EnterMoveNextControl = true;
            comboPrintOrientation.Name = "comboPrintOrientation";
            comboPrintOrientation.Properties.AddIfNotExists = false;
            comboPrintOrientation.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            comboPrintOrientation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboPrintOrientation.Properties.Buttons")),
                new DevExpress.XtraEditors.Controls.EditorButton(
                    (DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboPrintOrientation.Properties.Buttons1"),
                    resources.GetString("comboPrintOrientation.Properties.Buttons2"),
                    (int)resources.GetObject("comboPrintOrientation.Properties.Buttons3"),
                    (bool)resources.GetObject("comboPrintOrientation.Properties.Buttons4"),
                    (bool)resources.GetObject("comboPrintOrientation.Properties.Buttons5"),
                    (bool)resources.GetObject("comboPrintOrientation.Properties.Buttons6"),
                    (DevExpress.XtraEditors.ImageLocation)resources.GetObject("comboPrintOrientation.Properties.Buttons7"),
                    (System.Drawing.Image)resources.GetObject("comboPrintOrientation.Properties.Buttons8"),
                    new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None),
                    serializableAppearanceObject1,
                    resources.GetString("comboPrintOrientation.Properties.Buttons9"),
                    resources.GetObject("comboPrintOrientation.Properties.Buttons10"),
                    (DevExpress.Utils.SuperToolTip)resources.GetObject("comboPrintOrientation.Properties.Buttons11"),
                    (bool)resources.GetObject("comboPrintOrientation.Properties.Buttons12"))});
            comboPrintOrientation.Properties.CurrentObject = null;
            comboPrintOrientation.Properties.DataModel = null;
            comboPrintOrientation.Properties.DropDownRows = 3;
            comboPrintOrientation.Properties.ExactNameDeletedITemsShow = true;
            comboPrintOrientation.Properties.FirstColumnWidth = 20;
            comboPrintOrientation.Properties.HotTrackItems = false;
            comboPrintOrientation.Properties.ImmediatePopup = true;
            comboPrintOrientation.Properties.NullText = resources.GetString("comboPrintOrientation.Properties.NullText");
            comboPrintOrientation.Properties.ShowAddButton = true;
            comboPrintOrientation.Properties.ShowEditButton = true;
            comboPrintOrientation.Properties.ShowFooter = false;
            comboPrintOrientation.Properties.ShowHeader = false;
            comboPrintOrientation.Properties.ShowPopupShadow = false;
            comboPrintOrientation.Properties.SortData = true;
            comboPrintOrientation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            comboPrintOrientation.Properties.ValidateOnEnterKey = true;
            comboPrintOrientation.EditValueChanged += new System.EventHandler(OnComboEditChanged);
            // 
            // tableAdvancedSettings
            // 
            resources.ApplyResources(tableAdvancedSettings, "tableAdvancedSettings");
            tableAdvancedSettings.BackColor = System.Drawing.Color.Transparent;
            tableAdvancedSettings.Controls.Add(checkSpoolerEnabled, 0, 0);
            tableAdvancedSettings.Controls.Add(tableSpooler1, 0, 1);
            tableAdvancedSettings.Controls.Add(tableSpooler2, 1, 1);
            tableAdvancedSettings.Controls.Add(checkBufferControlEnabled, 0, 2);
            tableAdvancedSettings.Controls.Add(tableMaxBufferSize, 1, 3);
            tableAdvancedSettings.Controls.Add(labelMaxBufferSize, 0, 3);
            tableAdvancedSettings.Name = "tableAdvancedSettings";
            // 
            // checkSpoolerEnabled
            // 
            resources.ApplyResources(checkSpoolerEnabled, "checkSpoolerEnabled");
            checkSpoolerEnabled.Name = "checkSpoolerEnabled";
            checkSpoolerEnabled.Properties.Caption = resources.GetString("checkSpoolerEnabled.Properties.Caption");
            checkSpoolerEnabled.CheckedChanged += new System.EventHandler(OnCheckEditChanged);
            // 
            // tableSpooler1
            // 
            resources.ApplyResources(tableSpooler1, "tableSpooler1");
            tableSpooler1.Controls.Add(labelSpoolerPingInterval, 1, 0);
            tableSpooler1.Controls.Add(labelSpoolerTaskExpiryDuration, 1, 1);
            tableSpooler1.Name = "tableSpooler1";
            // 
            // labelSpoolerPingInterval
            // 
            resources.ApplyResources(labelSpoolerPingInterval, "labelSpoolerPingInterval");
            labelSpoolerPingInterval.Name = "labelSpoolerPingInterval";
            // 
            // checkBufferControlEnabled
            // 
            resources.ApplyResources(checkBufferControlEnabled, "checkBufferControlEnabled");
            checkBufferControlEnabled.Name = "checkBufferControlEnabled";
            checkBufferControlEnabled.Properties.Caption = resources.GetString("checkBufferControlEnabled.Properties.Caption");
            checkBufferControlEnabled.CheckedChanged += new System.EventHandler(OnCheckEditChanged);
            // 
            // labelSpoolerTaskExpiryDuration
            // 
            resources.ApplyResources(labelSpoolerTaskExpiryDuration, "labelSpoolerTaskExpiryDuration");
            labelSpoolerTaskExpiryDuration.Name = "labelSpoolerTaskExpiryDuration";
            // 
            // tableSpooler2
            // 
            resources.ApplyResources(tableSpooler2, "tableSpooler2");
            tableSpooler2.Controls.Add(spinSpoolerPingInterval, 0, 0);
            tableSpooler2.Controls.Add(spinSpoolerTaskExpiryDuration, 0, 1);
            tableSpooler2.Name = "tableSpooler2";
            // 
            // spinSpoolerPingInterval
            // 
            resources.ApplyResources(spinSpoolerPingInterval, "spinSpoolerPingInterval");
            spinSpoolerPingInterval.Name = "spinSpoolerPingInterval";
            spinSpoolerPingInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spinSpoolerPingInterval.Properties.DisplayFormat.FormatString = "d0";
            spinSpoolerPingInterval.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinSpoolerPingInterval.Properties.EditFormat.FormatString = "d0";
            spinSpoolerPingInterval.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinSpoolerPingInterval.Properties.IsFloatValue = false;
            spinSpoolerPingInterval.Properties.Mask.EditMask = resources.GetString("spinSpoolerPingInterval.Properties.Mask.EditMask");
            spinSpoolerPingInterval.Properties.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
            spinSpoolerPingInterval.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            spinSpoolerPingInterval.EditValueChanged += new System.EventHandler(OnSpinEditChanged);
            // 
            // spinSpoolerTaskExpiryDuration
            // 
            resources.ApplyResources(spinSpoolerTaskExpiryDuration, "spinSpoolerTaskExpiryDuration");
            spinSpoolerTaskExpiryDuration.Name = "spinSpoolerTaskExpiryDuration";
            spinSpoolerTaskExpiryDuration.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spinSpoolerTaskExpiryDuration.Properties.DisplayFormat.FormatString = "d0";
            spinSpoolerTaskExpiryDuration.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinSpoolerTaskExpiryDuration.Properties.EditFormat.FormatString = "d0";
            spinSpoolerTaskExpiryDuration.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinSpoolerTaskExpiryDuration.Properties.IsFloatValue = false;
            spinSpoolerTaskExpiryDuration.Properties.Mask.EditMask = resources.GetString("spinSpoolerTaskExpiryDuration.Properties.Mask.EditMask");
            spinSpoolerTaskExpiryDuration.Properties.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
            spinSpoolerTaskExpiryDuration.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            spinSpoolerTaskExpiryDuration.EditValueChanged += new System.EventHandler(OnSpinEditChanged);
            // 
            // tabPageRawCommands
            // 
            tabPageRawCommands.Controls.Add(tableRawCommands);
            tabPageRawCommands.Name = "tabPageRawCommands";
            resources.ApplyResources(tabPageRawCommands, "tabPageRawCommands");
            // 
            // tabPageCodePages
            // 
            tabPageCodePages.Controls.Add(gridCodePages);
            tabPageCodePages.Name = "tabPageCodePages";
            resources.ApplyResources(tabPageCodePages, "tabPageCodePages");
            // 
            // gridCodePages
            // 
            gridCodePages.ColumnsRemovingAvailable = false;
            gridCodePages.DataSource = codePageMappingDataSourceItemBindingSource;
            resources.ApplyResources(gridCodePages, "gridCodePages");
            gridCodePages.EmbeddedNavigator.Margin = (System.Windows.Forms.Padding)resources.GetObject("gridCodePages.EmbeddedNavigator.Margin");
            gridCodePages.MainView = gridViewCodePageMapping;
            gridCodePages.MenuItemsFactory = defaultMenuItemsFactory1;
            gridCodePages.Name = "gridCodePages";
            gridCodePages.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                checkAutoCommand,
                editCommand,
                comboEncoding,
                buttonDeleteCodePageEntry});
            gridCodePages.RestoreLayout = true;
            gridCodePages.ShowAddMenuItem = false;
            gridCodePages.ShowClipboardMenu = false;
            gridCodePages.ShowContextMenu = false;
            gridCodePages.ShowDeleteMenuItem = false;
            gridCodePages.ShowEditMenuItem = false;
            gridCodePages.UseMultyColumnSortHelper = false;
            gridCodePages.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                gridViewCodePageMapping});
            // 
            // codePageMappingDataSourceItemBindingSource
            // 
            codePageMappingDataSourceItemBindingSource.DataSource = typeof(Brarovo.Configuration.Devices.DataSource.CodePageMappingDataSourceItem);
            // 
            // gridViewCodePageMapping
            // 
            gridViewCodePageMapping.AllowCopy = false;
            gridViewCodePageMapping.AllowCut = false;
            gridViewCodePageMapping.AllowPaste = false;
            gridViewCodePageMapping.Appearance.FocusedCell.BackColor = (System.Drawing.Color)resources.GetObject("gridViewCodePageMapping.Appearance.FocusedCell.BackColor");
            gridViewCodePageMapping.Appearance.FocusedCell.ForeColor = (System.Drawing.Color)resources.GetObject("gridViewCodePageMapping.Appearance.FocusedCell.ForeColor");
            gridViewCodePageMapping.Appearance.FocusedCell.Options.UseBackColor = true;
            gridViewCodePageMapping.Appearance.FocusedCell.Options.UseForeColor = true;
            gridViewCodePageMapping.Appearance.FocusedRow.BackColor = (System.Drawing.Color)resources.GetObject("gridViewCodePageMapping.Appearance.FocusedRow.BackColor");
            gridViewCodePageMapping.Appearance.FocusedRow.ForeColor = (System.Drawing.Color)resources.GetObject("gridViewCodePageMapping.Appearance.FocusedRow.ForeColor");
            gridViewCodePageMapping.Appearance.FocusedRow.Options.UseBackColor = true;
            gridViewCodePageMapping.Appearance.FocusedRow.Options.UseForeColor = true;
            gridViewCodePageMapping.Appearance.HideSelectionRow.BackColor = (System.Drawing.Color)resources.GetObject("gridViewCodePageMapping.Appearance.HideSelectionRow.BackColor");
            gridViewCodePageMapping.Appearance.HideSelectionRow.ForeColor = (System.Drawing.Color)resources.GetObject("gridViewCodePageMapping.Appearance.HideSelectionRow.ForeColor");
            gridViewCodePageMapping.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gridViewCodePageMapping.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gridViewCodePageMapping.Appearance.HorzLine.BackColor = (System.Drawing.Color)resources.GetObject("gridViewCodePageMapping.Appearance.HorzLine.BackColor");
            gridViewCodePageMapping.Appearance.HorzLine.ForeColor = (System.Drawing.Color)resources.GetObject("gridViewCodePageMapping.Appearance.HorzLine.ForeColor");
            gridViewCodePageMapping.Appearance.HorzLine.Options.UseBackColor = true;
            gridViewCodePageMapping.Appearance.HorzLine.Options.UseForeColor = true;
            gridViewCodePageMapping.Appearance.OddRow.BackColor = (System.Drawing.Color)resources.GetObject("gridViewCodePageMapping.Appearance.OddRow.BackColor");
            gridViewCodePageMapping.Appearance.OddRow.Options.UseBackColor = true;
            gridViewCodePageMapping.Appearance.SelectedRow.BackColor = (System.Drawing.Color)resources.GetObject("gridViewCodePageMapping.Appearance.SelectedRow.BackColor");
            gridViewCodePageMapping.Appearance.SelectedRow.ForeColor = (System.Drawing.Color)resources.GetObject("gridViewCodePageMapping.Appearance.SelectedRow.ForeColor");
            gridViewCodePageMapping.Appearance.SelectedRow.Options.UseBackColor = true;
            gridViewCodePageMapping.Appearance.SelectedRow.Options.UseForeColor = true;
            gridViewCodePageMapping.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                columnEncoding,
                columnCommand,
                columnAutoCommand,
                columnDelete});
            gridViewCodePageMapping.ExcelExportGridHeader = null;
            gridViewCodePageMapping.GridControl = gridCodePages;
            gridViewCodePageMapping.Name = "gridViewCodePageMapping";
            gridViewCodePageMapping.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gridViewCodePageMapping.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gridViewCodePageMapping.OptionsDetail.EnableMasterViewMode = false;
            gridViewCodePageMapping.OptionsFind.AllowFindPanel = false;
            gridViewCodePageMapping.OptionsMenu.EnableColumnMenu = false;
            gridViewCodePageMapping.OptionsMenu.EnableFooterMenu = false;
            gridViewCodePageMapping.OptionsMenu.EnableGroupPanelMenu = false;
            gridViewCodePageMapping.OptionsView.EnableAppearanceOddRow = true;
            gridViewCodePageMapping.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            gridViewCodePageMapping.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridViewCodePageMapping.OptionsView.ShowGroupPanel = false;
            gridViewCodePageMapping.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(OnGridCodePagesCommandCellStyle);
            gridViewCodePageMapping.ShowingEditor += new System.ComponentModel.CancelEventHandler(OnGridCodePagesCommandCellShowingEditor);
            gridViewCodePageMapping.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(OnGridCodePagesInitNewRow);
            gridViewCodePageMapping.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(OnGridCodePagesCommandCellValidating);
            // 
            // columnEncoding
            // 
            resources.ApplyResources(columnEncoding, "columnEncoding");
            columnEncoding.ColumnEdit = comboEncoding;
            columnEncoding.FieldName = "Encoding";
            columnEncoding.Name = "columnEncoding";
            columnEncoding.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // comboEncoding
            // 
            resources.ApplyResources(comboEncoding, "comboEncoding");
            comboEncoding.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboEncoding.Buttons"))});
            comboEncoding.Name = "comboEncoding";
            comboEncoding.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboEncoding.SelectedIndexChanged += new System.EventHandler(OnGridCodePagesComboEncodingSelectedIndexChanged);
            // 
            // columnCommand
            // 
            resources.ApplyResources(columnCommand, "columnCommand");
            columnCommand.ColumnEdit = editCommand;
            columnCommand.FieldName = "Command";
            columnCommand.Name = "columnCommand";
            columnCommand.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // editCommand
            // 
            editCommand.AppearanceDisabled.BackColor = (System.Drawing.Color)resources.GetObject("editCommand.AppearanceDisabled.BackColor");
            editCommand.AppearanceDisabled.BackColor2 = (System.Drawing.Color)resources.GetObject("editCommand.AppearanceDisabled.BackColor2");
            editCommand.AppearanceDisabled.Options.UseBackColor = true;
            resources.ApplyResources(editCommand, "editCommand");
            editCommand.Name = "editCommand";
            // 
            // columnAutoCommand
            // 
            columnAutoCommand.BoundedDataId = null;
            resources.ApplyResources(columnAutoCommand, "columnAutoCommand");
            columnAutoCommand.ColumnEdit = checkAutoCommand;
            columnAutoCommand.FieldName = "IsAutoCommand";
            columnAutoCommand.Name = "columnAutoCommand";
            // 
            // checkAutoCommand
            // 
            resources.ApplyResources(checkAutoCommand, "checkAutoCommand");
            checkAutoCommand.Name = "checkAutoCommand";
            checkAutoCommand.Click += new System.EventHandler(OnGridCodePagesAutoCommandCheckEditClick);
            // 
            // columnDelete
            // 
            columnDelete.BoundedDataId = null;
            columnDelete.ColumnEdit = buttonDeleteCodePageEntry;
            columnDelete.Name = "columnDelete";
            resources.ApplyResources(columnDelete, "columnDelete");
            // 
            // buttonDeleteCodePageEntry
            // 
            resources.ApplyResources(buttonDeleteCodePageEntry, "buttonDeleteCodePageEntry");
            buttonDeleteCodePageEntry.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(
                    (DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("buttonDeleteCodePageEntry.Buttons"),
                    resources.GetString("buttonDeleteCodePageEntry.Buttons1"),
                    (int)resources.GetObject("buttonDeleteCodePageEntry.Buttons2"),
                    (bool)resources.GetObject("buttonDeleteCodePageEntry.Buttons3"),
                    (bool)resources.GetObject("buttonDeleteCodePageEntry.Buttons4"),
                    (bool)resources.GetObject("buttonDeleteCodePageEntry.Buttons5"),
                    (DevExpress.XtraEditors.ImageLocation)resources.GetObject("buttonDeleteCodePageEntry.Buttons6"),
                    (System.Drawing.Image)resources.GetObject("buttonDeleteCodePageEntry.Buttons7"),
                    new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None),
                    serializableAppearanceObject2,
                    resources.GetString("buttonDeleteCodePageEntry.Buttons8"),
                    resources.GetObject("buttonDeleteCodePageEntry.Buttons9"),
                    (DevExpress.Utils.SuperToolTip)resources.GetObject("buttonDeleteCodePageEntry.Buttons10"),
                    (bool)resources.GetObject("buttonDeleteCodePageEntry.Buttons11"))});
            buttonDeleteCodePageEntry.Name = "buttonDeleteCodePageEntry";
            buttonDeleteCodePageEntry.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            buttonDeleteCodePageEntry.Click += new System.EventHandler(OnGridCodePagesDeleteButtonClick);
            // 
            // tabPageGeneral
            // 
            tabPageGeneral.Controls.Add(radioType);
            tabPageGeneral.Controls.Add(labelControlPort);
            tabPageGeneral.Controls.Add(tableGeneralSettings);
            tabPageGeneral.Name = "tabPageGeneral";
            resources.ApplyResources(tabPageGeneral, "tabPageGeneral");
            // 
            // radioType
            // 
            resources.ApplyResources(radioType, "radioType");
            radioType.Name = "radioType";
            radioType.Properties.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("radioType.Properties.Appearance.BackColor");
            radioType.Properties.Appearance.Font = (System.Drawing.Font)resources.GetObject("radioType.Properties.Appearance.Font");
            radioType.Properties.Appearance.Options.UseBackColor = true;
            radioType.Properties.Appearance.Options.UseFont = true;
            radioType.Properties.AppearanceDisabled.BackColor = (System.Drawing.Color)resources.GetObject("radioType.Properties.AppearanceDisabled.BackColor");
            radioType.Properties.AppearanceDisabled.Font = (System.Drawing.Font)resources.GetObject("radioType.Properties.AppearanceDisabled.Font");
            radioType.Properties.AppearanceDisabled.Options.UseBackColor = true;
            radioType.Properties.AppearanceDisabled.Options.UseFont = true;
            radioType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            radioType.Properties.Columns = 4;
            radioType.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            radioType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("radioType.Properties.Items"), resources.GetString("radioType.Properties.Items1")),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("radioType.Properties.Items2"), resources.GetString("radioType.Properties.Items3")),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("radioType.Properties.Items4"), resources.GetString("radioType.Properties.Items5")),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("radioType.Properties.Items6"), resources.GetString("radioType.Properties.Items7"))});
            radioType.SelectedIndexChanged += new System.EventHandler(OnRadioTypeChanged);
            // 
            // labelControlPort
            // 
            resources.ApplyResources(labelControlPort, "labelControlPort");
            labelControlPort.Name = "labelControlPort";
            // 
            // tabControl
            // 
            resources.ApplyResources(tabControl, "tabControl");
            tabControl.Name = "tabControl";
            tabControl.SelectedTabPage = tabPageGeneral;
            tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
                tabPageGeneral,
                tabPageLayout,
                tabPageFonts,
                tabPageCodePages,
                tabPageRawCommands,
                tabPageAdvancedSettings});
            // 
            // tabPageLayout
            // 
            tabPageLayout.Controls.Add(tablePageAndLayout);
            tabPageLayout.Name = "tabPageLayout";
            resources.ApplyResources(tabPageLayout, "tabPageLayout");
            // 
            // tabPageFonts
            // 
            tabPageFonts.Name = "tabPageFonts";
            tabPageFonts.PageVisible = false;
            resources.ApplyResources(tabPageFonts, "tabPageFonts");
            // 
            // tabPageAdvancedSettings
            // 
            tabPageAdvancedSettings.Controls.Add(tableAdvancedSettings);
            tabPageAdvancedSettings.Name = "tabPageAdvancedSettings";
            resources.ApplyResources(tabPageAdvancedSettings, "tabPageAdvancedSettings");
            // 
            // brarovoTextEditWeight
            // 
            brarovoTextEditWeight.AllowNegativNumber = false;
            brarovoTextEditWeight.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(brarovoTextEditWeight, "brarovoTextEditWeight");
            brarovoTextEditWeight.ClearValueOnProprtiesChange = true;
            brarovoTextEditWeight.DataType = Brarovo.Framework.UI.Common.DataType.Amount;
            brarovoTextEditWeight.DisplayFormat.FormatString = "n4";
            brarovoTextEditWeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            brarovoTextEditWeight.EditFormat.FormatString = "n4";
            brarovoTextEditWeight.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            brarovoTextEditWeight.Mask.EditMask = resources.GetString("brarovoTextEditWeight.Mask.EditMask");
            brarovoTextEditWeight.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("brarovoTextEditWeight.Mask.MaskType");
            brarovoTextEditWeight.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("brarovoTextEditWeight.Mask.UseMaskAsDisplayFormat");
            brarovoTextEditWeight.Name = "brarovoTextEditWeight";
            // 
            // repositoryItemBrarovoTextEdit1
            // 
            repositoryItemBrarovoTextEdit1.AllowNegativNumber = false;
            repositoryItemBrarovoTextEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(repositoryItemBrarovoTextEdit1, "repositoryItemBrarovoTextEdit1");
            repositoryItemBrarovoTextEdit1.ClearValueOnProprtiesChange = true;
            repositoryItemBrarovoTextEdit1.DataType = Brarovo.Framework.UI.Common.DataType.Amount;
            repositoryItemBrarovoTextEdit1.DisplayFormat.FormatString = "n4";
            repositoryItemBrarovoTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemBrarovoTextEdit1.EditFormat.FormatString = "n4";
            repositoryItemBrarovoTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemBrarovoTextEdit1.Mask.EditMask = resources.GetString("repositoryItemBrarovoTextEdit1.Mask.EditMask");
            repositoryItemBrarovoTextEdit1.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("repositoryItemBrarovoTextEdit1.Mask.MaskType");
            repositoryItemBrarovoTextEdit1.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("repositoryItemBrarovoTextEdit1.Mask.UseMaskAsDisplayFormat");
            repositoryItemBrarovoTextEdit1.Name = "repositoryItemBrarovoTextEdit1";
            // 
            // repositoryItemTextEditNum
            // 
            resources.ApplyResources(repositoryItemTextEditNum, "repositoryItemTextEditNum");
            repositoryItemTextEditNum.MaxLength = 100;
            repositoryItemTextEditNum.Name = "repositoryItemTextEditNum";
            // 
            // repositoryItemBrarovoTextEdit3
            // 
            repositoryItemBrarovoTextEdit3.AllowNegativNumber = false;
            repositoryItemBrarovoTextEdit3.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(repositoryItemBrarovoTextEdit3, "repositoryItemBrarovoTextEdit3");
            repositoryItemBrarovoTextEdit3.ClearValueOnProprtiesChange = true;
            repositoryItemBrarovoTextEdit3.DataType = Brarovo.Framework.UI.Common.DataType.Percent;
            repositoryItemBrarovoTextEdit3.DisplayFormat.FormatString = "n3";
            repositoryItemBrarovoTextEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemBrarovoTextEdit3.EditFormat.FormatString = "n3";
            repositoryItemBrarovoTextEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemBrarovoTextEdit3.Mask.EditMask = resources.GetString("repositoryItemBrarovoTextEdit3.Mask.EditMask");
            repositoryItemBrarovoTextEdit3.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("repositoryItemBrarovoTextEdit3.Mask.MaskType");
            repositoryItemBrarovoTextEdit3.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("repositoryItemBrarovoTextEdit3.Mask.UseMaskAsDisplayFormat");
            repositoryItemBrarovoTextEdit3.Name = "repositoryItemBrarovoTextEdit3";
            // 
            // PortSheet
            // 
            Appearance.BackColor = (System.Drawing.Color)resources.GetObject("PortSheet.Appearance.BackColor");
            Appearance.Options.UseBackColor = true;
            Controls.Add(tabControl);
            Name = "PortSheet";
            resources.ApplyResources(this, "$this");
            tableRawCommands.ResumeLayout(false);
            tableRawCommands.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)comboPrintTextCommand.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBarcodeCommand.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboQrcodeCommand.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboLogoCommand.Properties).EndInit();
            tableBellCommand.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)editBellCustomCommand.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBellRawCommand.Properties).EndInit();
            tablePulseCommand.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)editPulseCustomCommand.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboPulseRawCommand.Properties).EndInit();
            tableGeneralSettings.ResumeLayout(false);
            tableGeneralSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)spinFontSize.Properties).EndInit();
            tableFontStyle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)comboFontFamily.Properties).EndInit();
            tableMaxBufferSize.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)checkFontBold.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinTcpPortNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinMaxBufferSize.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboFlowControl.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinComLptPortNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)editTcpAddress.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBaud.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboProductId.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboPrinterName.Properties).EndInit();
            tablePageAndLayout.ResumeLayout(false);
            tablePageAndLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)spinLinesCount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinEmptyLines.Properties).EndInit();
            tablePageWidth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)checkPageAutoWidth.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinPageWidth.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinPageWidthInMm.Properties).EndInit();
            tablePageHeight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)spinPageHeight.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkPageAutoHeight.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinPageHeightInMm.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinMarginLeft.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinMarginRight.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinMarginTop.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinMarginBottom.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboDpi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboPrintOrientation.Properties).EndInit();
            tableAdvancedSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)checkSpoolerEnabled.Properties).EndInit();
            tableSpooler1.ResumeLayout(false);
            tableSpooler1.PerformLayout();
            tableSpooler2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)spinSpoolerPingInterval.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinSpoolerTaskExpiryDuration.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkBufferControlEnabled.Properties).EndInit();
            tabPageRawCommands.ResumeLayout(false);
            tabPageRawCommands.PerformLayout();
            tabPageCodePages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridCodePages).EndInit();
            ((System.ComponentModel.ISupportInitialize)codePageMappingDataSourceItemBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCodePageMapping).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboEncoding).EndInit();
            ((System.ComponentModel.ISupportInitialize)editCommand).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkAutoCommand).EndInit();
            ((System.ComponentModel.ISupportInitialize)buttonDeleteCodePageEntry).EndInit();
            tabPageGeneral.ResumeLayout(false);
            tabPageGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)radioType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabControl).EndInit();
            tabControl.ResumeLayout(false);
            tabPageLayout.ResumeLayout(false);
            tabPageLayout.PerformLayout();
            tabPageAdvancedSettings.ResumeLayout(false);
            tabPageAdvancedSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)brarovoTextEditWeight).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemBrarovoTextEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEditNum).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemBrarovoTextEdit3).EndInit();
            ResumeLayout(false);
        }

        #endregion

        internal DevExpress.XtraTab.XtraTabPage tabPageRawCommands;
        internal DevExpress.XtraEditors.LabelControl labelPrintTextCommand;
        internal DevExpress.XtraEditors.LabelControl labelBellCommand;
        internal DevExpress.XtraEditors.LabelControl labelPulseCommand;
        internal Brarovo.UI.Common.BrarovoCompletion comboPrintTextCommand;
        internal Brarovo.UI.Common.BrarovoCompletion comboBarcodeCommand;
        internal Brarovo.UI.Common.BrarovoCompletion comboQrcodeCommand;
        internal Brarovo.UI.Common.BrarovoCompletion comboLogoCommand;
        internal System.Windows.Forms.TableLayoutPanel tableBellCommand;
        internal Brarovo.Framework.UI.Common.BrarovoTextEdit editBellCustomCommand;
        internal Brarovo.UI.Common.BrarovoCompletion comboBellRawCommand;
        internal System.Windows.Forms.TableLayoutPanel tablePulseCommand;
        internal Brarovo.Framework.UI.Common.BrarovoTextEdit editPulseCustomCommand;
        internal Brarovo.UI.Common.BrarovoCompletion comboPulseRawCommand;
        private DevExpress.XtraTab.XtraTabPage tabPageCodePages;
        internal Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridViewCodePageMapping;
        internal DevExpress.XtraGrid.Columns.GridColumn columnCommand;
        internal Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnAutoCommand;
        internal DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit checkAutoCommand;
        private DevExpress.XtraTab.XtraTabPage tabPageGeneral;
        internal DevExpress.XtraEditors.RadioGroup radioType;
        internal DevExpress.XtraEditors.LabelControl labelControlPort;
        internal System.Windows.Forms.TableLayoutPanel tableSpooler2;
        internal DevExpress.XtraEditors.SpinEdit spinSpoolerPingInterval;
        internal DevExpress.XtraEditors.SpinEdit spinSpoolerTaskExpiryDuration;
        internal System.Windows.Forms.TableLayoutPanel tableSpooler1;
        internal DevExpress.XtraEditors.LabelControl labelSpoolerPingInterval;
        internal DevExpress.XtraEditors.LabelControl labelSpoolerTaskExpiryDuration;
        internal DevExpress.XtraEditors.CheckEdit checkSpoolerEnabled;
        internal DevExpress.XtraEditors.CheckEdit checkBufferControlEnabled;
        internal DevExpress.XtraEditors.LabelControl labelFlowControl;
        internal DevExpress.XtraEditors.LabelControl labelComLptPortNumber;
        internal DevExpress.XtraEditors.LabelControl labelTcpAddress;
        internal DevExpress.XtraEditors.LabelControl labelBaud;
        internal System.Windows.Forms.TableLayoutPanel tableMaxBufferSize;
        internal DevExpress.XtraEditors.SpinEdit spinMaxBufferSize;
        internal Brarovo.UI.Common.BrarovoCompletion comboProductId;
        internal DevExpress.XtraEditors.LabelControl labelProductId;
        internal DevExpress.XtraEditors.LabelControl labelPrinterName;
        internal DevExpress.XtraEditors.LabelControl labelMaxBufferSize;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private System.Windows.Forms.BindingSource codePageMappingDataSourceItemBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn columnEncoding;
        private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit brarovoTextEditWeight;
        private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditNum;
        private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit editCommand;
        private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEdit3;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit buttonDeleteCodePageEntry;
        internal DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboEncoding;
        internal Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridCodePages;
        internal DevExpress.XtraTab.XtraTabPage tabPageLayout;
        private DevExpress.XtraTab.XtraTabPage tabPageFonts;
        internal DevExpress.XtraEditors.LabelControl labelPageWidth;
        internal DevExpress.XtraEditors.LabelControl labelPageHeight;
        internal DevExpress.XtraEditors.LabelControl labelPageHeightInMm;
        internal DevExpress.XtraEditors.LabelControl labelPageWidthInMm;
        internal DevExpress.XtraEditors.SpinEdit spinPageHeight;
        internal System.Windows.Forms.TableLayoutPanel tablePageWidth;
        internal DevExpress.XtraEditors.CheckEdit checkPageAutoWidth;
        internal DevExpress.XtraEditors.SpinEdit spinPageWidth;
        internal DevExpress.XtraEditors.SpinEdit spinPageWidthInMm;
        internal DevExpress.XtraEditors.SpinEdit spinPageHeightInMm;
        internal DevExpress.XtraEditors.LabelControl labelMarginLeft;
        internal DevExpress.XtraEditors.LabelControl labelMarginTop;
        internal DevExpress.XtraEditors.SpinEdit spinMarginLeft;
        internal System.Windows.Forms.TableLayoutPanel tablePageHeight;
        internal DevExpress.XtraEditors.CheckEdit checkPageAutoHeight;
        internal DevExpress.XtraEditors.SpinEdit spinMarginTop;
        internal DevExpress.XtraEditors.SpinEdit spinMarginRight;
        internal DevExpress.XtraEditors.LabelControl labelMarginRight;
        internal DevExpress.XtraEditors.LabelControl labelMarginBottom;
        internal DevExpress.XtraEditors.SpinEdit spinMarginBottom;
        internal Brarovo.UI.Common.BrarovoCompletion comboPrintOrientation;
        internal DevExpress.XtraEditors.LabelControl labelPrintOrientation;
        internal DevExpress.XtraEditors.SpinEdit spinEmptyLines;
        internal DevExpress.XtraEditors.LabelControl labelEmptyLines;
        internal DevExpress.XtraEditors.SpinEdit spinLinesCount;
        internal DevExpress.XtraEditors.LabelControl labelLinesCount;
        internal DevExpress.XtraEditors.LabelControl labelDpi;
        internal Brarovo.UI.Common.BrarovoCompletion comboFlowControl;
        internal DevExpress.XtraEditors.SpinEdit spinComLptPortNumber;
        internal Brarovo.Framework.UI.Common.BrarovoTextEdit editTcpAddress;
        internal Brarovo.UI.Common.BrarovoCompletion comboBaud;
        internal Brarovo.UI.Common.BrarovoCompletion comboPrinterName;
        internal DevExpress.XtraEditors.SimpleButton buttonRefreshPrinters;
        internal DevExpress.XtraEditors.SpinEdit spinTcpPortNumber;
        internal DevExpress.XtraEditors.LabelControl labelTcpPortNumber;
        internal DevExpress.XtraEditors.LabelControl labelBarcodeCommand;
        internal DevExpress.XtraEditors.LabelControl labelQrcodeCommand;
        internal DevExpress.XtraEditors.LabelControl labelLogoCommand;
        internal System.Windows.Forms.TableLayoutPanel tableFontStyle;
        internal DevExpress.XtraEditors.SpinEdit spinFontSize;
        internal DevExpress.XtraEditors.LabelControl labelFontSize;
        internal Brarovo.UI.Common.BrarovoCompletion comboFontFamily;
        internal DevExpress.XtraEditors.LabelControl labelFontFamily;
        internal Brarovo.UI.Common.BrarovoCompletion comboDpi;
        internal DevExpress.XtraTab.XtraTabPage tabPageAdvancedSettings;
        internal DevExpress.XtraEditors.CheckEdit checkFontBold;
    }
}
