namespace Brarovo.UI.Egais.Invoices
{
    partial class EgaisOutgoingInvoiceForm
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EgaisOutgoingInvoiceForm));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            tableLayoutPanelHeader = new System.Windows.Forms.TableLayoutPanel();
            memoRecipientComment = new Brarovo.UI.Common.Controls.DropDownMemo.DropDownMemo();
            toolTipController = new DevExpress.Utils.ToolTipController(components);
            egaisFsRarIdComboBoxShipper = new Brarovo.UI.Common.Controls.EGAIS.EgaisFsRarIdComboBox();
            labelRecipientComment = new DevExpress.XtraEditors.LabelControl();
            textEditIncomingDocumentNumber = new Framework.UI.Common.BrarovoTextEdit();
            dateEditDateIncoming = new Brarovo.UI.Common.BrarovoDateEdit();
            completionRecipient = new Brarovo.UI.Common.BrarovoCompletion();
            labelIncomingDocumentNumber = new DevExpress.XtraEditors.LabelControl();
            labelDateIncoming = new DevExpress.XtraEditors.LabelControl();
            labelRecipient = new DevExpress.XtraEditors.LabelControl();
            labelShipper = new DevExpress.XtraEditors.LabelControl();
            memoComment = new Brarovo.UI.Common.Controls.DropDownMemo.DropDownMemo();
            labelComment = new DevExpress.XtraEditors.LabelControl();
            labelWbNumber = new DevExpress.XtraEditors.LabelControl();
            textEditDocumentNumber = new DevExpress.XtraEditors.TextEdit();
            labelShippingDateTime = new DevExpress.XtraEditors.LabelControl();
            labelWbDate = new DevExpress.XtraEditors.LabelControl();
            dateEditShippingDateTime = new Brarovo.UI.Common.BrarovoDateEdit();
            dateEditWbDate = new Brarovo.UI.Common.BrarovoDateEdit();
            lblEgaisWbRegId = new DevExpress.XtraEditors.LabelControl();
            textEditEgaisWbRegId = new Framework.UI.Common.BrarovoTextEdit();
            labelBuyer = new DevExpress.XtraEditors.LabelControl();
            completionCounteragent = new Brarovo.UI.Common.BrarovoCompletion();
            memoBuyerComment = new Brarovo.UI.Common.Controls.DropDownMemo.DropDownMemo();
            labelBuyerComment = new DevExpress.XtraEditors.LabelControl();
            egaisStatusLabel = new Brarovo.UI.Egais.Controls.EgaisStatusLabel();
            dropDownButtonActions = new DevExpress.XtraEditors.DropDownButton();
            popupMenuActions = new DevExpress.XtraBars.PopupMenu(components);
            barButtonItemSend = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemConfirm = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemReject = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemPrintTorg12 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemPrintTorg13 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemPrintInvoiceBill = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemPrintTTNForm = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemPrintT1 = new DevExpress.XtraBars.BarButtonItem();
            barManager = new DevExpress.XtraBars.BarManager(components);
            barButtonEgaisTransportInfo = new DevExpress.XtraBars.BarButtonItem();
            barButtonEgaisShipperInfo = new DevExpress.XtraBars.BarButtonItem();
            barButtonEgaisRecipientInfo = new DevExpress.XtraBars.BarButtonItem();
            barButtonEgaisSupplierInfo = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemCopy = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemPaste = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemCut = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemSelectVersion = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemProducerInfo = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemImporterInfo = new DevExpress.XtraBars.BarButtonItem();
            dropDownButtonAdditionalInfo = new DevExpress.XtraEditors.DropDownButton();
            popupMenuAdditionalInfo = new DevExpress.XtraBars.PopupMenu(components);
            excelExportControl1 = new Brarovo.UI.Common.ExcelExportControl();
            labelSum = new DevExpress.XtraEditors.LabelControl();
            buttonsPanelControl = new Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl();
            lableSumInfo = new DevExpress.XtraEditors.LabelControl();
            gridControl = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            gridView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridView();
            columnNum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            columnEgaisAlcCode = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            completionEgaisAlcCode = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            columnEgaisProduct = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            completionEgaisProduct = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            columnSupplierProductNum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            completionSupplierProductNum = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            columnSupplierProduct = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            completionSupplierProduct = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            columnPrevBRegId = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            completionBRegId = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            columnProductNum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            completionProductNum = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            columnProduct = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            completionProduct = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            columnContainer = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            comboBoxContainer = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            columnPacked = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            columnCapacity = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            repositoryItemEditCapacity = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            columnAmount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            textEditAmount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            columnVolume = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            columnActualAmount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            columnActualVolume = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            columnPrice = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            textEditDefaultTextEditor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            columnSum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            columnAlcoholClass = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            columnARegId = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            columnBRegId = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            columnMarks = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            buttonEditMarks = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            columnImporter = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            columnProductInfo = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            popupGridMenu = new DevExpress.XtraBars.PopupMenu(components);
            tableLayoutPanelFooter = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanelSuper = new System.Windows.Forms.TableLayoutPanel();
            gridBandNum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gridBandEgaisAlcCode = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gridBandEgaisProduct = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gridBandSupplierProductNum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gridBandSupplierProduct = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gridBandPrevBRegId = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gridBandProductCode = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gridBandProduct = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gridBandContainer = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gridBandPacked = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gridBandCapacity = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gridBandAmountGroup = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gridBandAmount = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gridBandVolume = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gridBandActualAmount = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gridBandActualVolume = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gridBandPrice = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gridBandSum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gridBandAlcoholClass = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gridBandARegId = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gridBandBRegId = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gridBandProductInfo = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gridBandMarks = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gridBandImporter = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            tableLayoutPanelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)memoRecipientComment.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditIncomingDocumentNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditDateIncoming.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditDateIncoming.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)completionRecipient.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)memoComment.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditDocumentNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditShippingDateTime.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditShippingDateTime.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditWbDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditWbDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditEgaisWbRegId.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)completionCounteragent.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)memoBuyerComment.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenuActions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenuAdditionalInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)completionEgaisAlcCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)completionEgaisProduct).BeginInit();
            ((System.ComponentModel.ISupportInitialize)completionSupplierProductNum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)completionSupplierProduct).BeginInit();
            ((System.ComponentModel.ISupportInitialize)completionBRegId).BeginInit();
            ((System.ComponentModel.ISupportInitialize)completionProductNum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)completionProduct).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxContainer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemEditCapacity).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditDefaultTextEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)buttonEditMarks).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupGridMenu).BeginInit();
            tableLayoutPanelFooter.SuspendLayout();
            tableLayoutPanelSuper.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanelHeader
            // 
            resources.ApplyResources(tableLayoutPanelHeader, "tableLayoutPanelHeader");
            tableLayoutPanelHeader.Controls.Add(memoRecipientComment, 5, 4);
            tableLayoutPanelHeader.Controls.Add(labelRecipientComment, 4, 4);
            tableLayoutPanelHeader.Controls.Add(textEditIncomingDocumentNumber, 5, 3);
            tableLayoutPanelHeader.Controls.Add(dateEditDateIncoming, 5, 2);
            tableLayoutPanelHeader.Controls.Add(completionRecipient, 5, 1);
            tableLayoutPanelHeader.Controls.Add(labelIncomingDocumentNumber, 4, 3);
            tableLayoutPanelHeader.Controls.Add(labelDateIncoming, 4, 2);
            tableLayoutPanelHeader.Controls.Add(labelRecipient, 4, 1);
            tableLayoutPanelHeader.Controls.Add(egaisFsRarIdComboBoxShipper, 5, 0);
            tableLayoutPanelHeader.Controls.Add(labelShipper, 4, 0);
            tableLayoutPanelHeader.Controls.Add(memoComment, 1, 3);
            tableLayoutPanelHeader.Controls.Add(labelComment, 0, 3);
            tableLayoutPanelHeader.Controls.Add(labelWbNumber, 0, 0);
            tableLayoutPanelHeader.Controls.Add(textEditDocumentNumber, 1, 0);
            tableLayoutPanelHeader.Controls.Add(labelShippingDateTime, 0, 2);
            tableLayoutPanelHeader.Controls.Add(labelWbDate, 0, 1);
            tableLayoutPanelHeader.Controls.Add(dateEditShippingDateTime, 1, 2);
            tableLayoutPanelHeader.Controls.Add(dateEditWbDate, 1, 1);
            tableLayoutPanelHeader.Controls.Add(lblEgaisWbRegId, 0, 4);
            tableLayoutPanelHeader.Controls.Add(textEditEgaisWbRegId, 1, 4);
            tableLayoutPanelHeader.Controls.Add(labelBuyer, 2, 0);
            tableLayoutPanelHeader.Controls.Add(completionCounteragent, 3, 0);
            tableLayoutPanelHeader.Controls.Add(memoBuyerComment, 3, 1);
            tableLayoutPanelHeader.Controls.Add(labelBuyerComment, 2, 1);
            tableLayoutPanelHeader.Controls.Add(egaisStatusLabel, 6, 1);
            tableLayoutPanelHeader.Controls.Add(dropDownButtonActions, 7, 1);
            tableLayoutPanelHeader.Controls.Add(dropDownButtonAdditionalInfo, 5, 5);
            tableLayoutPanelHeader.Controls.Add(excelExportControl1, 7, 0);
            tableLayoutPanelHeader.Name = "tableLayoutPanelHeader";
            // 
            // memoRecipientComment
            // 
            resources.ApplyResources(memoRecipientComment, "memoRecipientComment");
            memoRecipientComment.EditText = null;
            memoRecipientComment.Name = "memoRecipientComment";
            memoRecipientComment.Properties.AppearanceReadOnly.BackColor = (System.Drawing.Color)resources.GetObject("memoRecipientComment.Properties.AppearanceReadOnly.BackColor");
            memoRecipientComment.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            memoRecipientComment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("memoRecipientComment.Properties.Buttons"))});
            memoRecipientComment.Properties.ReadOnly = true;
            memoRecipientComment.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            memoRecipientComment.Properties.ShowIcon = false;
            memoRecipientComment.ToolTipController = toolTipController;
            // 
            // toolTipController
            // 
            toolTipController.GetActiveObjectInfo += toolTipController_GetActiveObjectInfo;
            // 
            // egaisFsRarIdComboBoxShipper
            // 
            resources.ApplyResources(egaisFsRarIdComboBoxShipper, "egaisFsRarIdComboBoxShipper");
            egaisFsRarIdComboBoxShipper.Name = "egaisFsRarIdComboBoxShipper";
            toolTipController.SetTitle(egaisFsRarIdComboBoxShipper, resources.GetString("egaisFsRarIdComboBoxShipper.Title"));
            toolTipController.SetToolTip(egaisFsRarIdComboBoxShipper, resources.GetString("egaisFsRarIdComboBoxShipper.ToolTip"));
            egaisFsRarIdComboBoxShipper.ToolTipController = toolTipController;
            toolTipController.SetToolTipIconType(egaisFsRarIdComboBoxShipper, (DevExpress.Utils.ToolTipIconType)resources.GetObject("egaisFsRarIdComboBoxShipper.ToolTipIconType"));
            egaisFsRarIdComboBoxShipper.EditValueChanged += egaisFsRarIdComboBoxShipper_EditValueChanged;
            // 
            // labelRecipientComment
            // 
            resources.ApplyResources(labelRecipientComment, "labelRecipientComment");
            labelRecipientComment.Name = "labelRecipientComment";
            // 
            // textEditIncomingDocumentNumber
            // 
            resources.ApplyResources(textEditIncomingDocumentNumber, "textEditIncomingDocumentNumber");
            textEditIncomingDocumentNumber.DisableValidationOnLostFocus = false;
            textEditIncomingDocumentNumber.Name = "textEditIncomingDocumentNumber";
            textEditIncomingDocumentNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            textEditIncomingDocumentNumber.Properties.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("textEditIncomingDocumentNumber.Properties.Appearance.BackColor");
            textEditIncomingDocumentNumber.Properties.Appearance.Options.UseBackColor = true;
            textEditIncomingDocumentNumber.Properties.MaxLength = 50;
            textEditIncomingDocumentNumber.Properties.ReadOnly = true;
            textEditIncomingDocumentNumber.ToolTipController = toolTipController;
            // 
            // dateEditDateIncoming
            // 
            resources.ApplyResources(dateEditDateIncoming, "dateEditDateIncoming");
            dateEditDateIncoming.Name = "dateEditDateIncoming";
            dateEditDateIncoming.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
            dateEditDateIncoming.Properties.AllowNull = true;
            dateEditDateIncoming.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            dateEditDateIncoming.Properties.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("dateEditDateIncoming.Properties.Appearance.BackColor");
            dateEditDateIncoming.Properties.Appearance.Options.UseBackColor = true;
            dateEditDateIncoming.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            dateEditDateIncoming.Properties.CurrentPeriodOnly = true;
            dateEditDateIncoming.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            dateEditDateIncoming.Properties.KeepCurrentValueOnReset = true;
            dateEditDateIncoming.Properties.KeepTimeOnTodayButtonPressed = true;
            dateEditDateIncoming.Properties.Mask.EditMask = resources.GetString("dateEditDateIncoming.Properties.Mask.EditMask");
            dateEditDateIncoming.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("dateEditDateIncoming.Properties.Mask.MaskType");
            dateEditDateIncoming.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("dateEditDateIncoming.Properties.Mask.UseMaskAsDisplayFormat");
            dateEditDateIncoming.Properties.ReadOnly = true;
            dateEditDateIncoming.Properties.ShowClearButton = false;
            dateEditDateIncoming.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            dateEditDateIncoming.ToolTipController = toolTipController;
            // 
            // completionRecipient
            // 
            completionRecipient.EnterMoveNextControl = true;
            resources.ApplyResources(completionRecipient, "completionRecipient");
            completionRecipient.Name = "completionRecipient";
            completionRecipient.Properties.AddIfNotExists = false;
            completionRecipient.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            completionRecipient.Properties.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("completionRecipient.Properties.Appearance.BackColor");
            completionRecipient.Properties.Appearance.Options.UseBackColor = true;
            completionRecipient.Properties.AppearanceReadOnly.BackColor = (System.Drawing.Color)resources.GetObject("completionRecipient.Properties.AppearanceReadOnly.BackColor");
            completionRecipient.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            completionRecipient.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("completionRecipient.Properties.Buttons")),
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("completionRecipient.Properties.Buttons1"), resources.GetString("completionRecipient.Properties.Buttons2"), (int)resources.GetObject("completionRecipient.Properties.Buttons3"), (bool)resources.GetObject("completionRecipient.Properties.Buttons4"), (bool)resources.GetObject("completionRecipient.Properties.Buttons5"), (bool)resources.GetObject("completionRecipient.Properties.Buttons6"), (DevExpress.XtraEditors.ImageLocation)resources.GetObject("completionRecipient.Properties.Buttons7"), (System.Drawing.Image)resources.GetObject("completionRecipient.Properties.Buttons8"), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("completionRecipient.Properties.Buttons9"), resources.GetObject("completionRecipient.Properties.Buttons10"), (DevExpress.Utils.SuperToolTip)resources.GetObject("completionRecipient.Properties.Buttons11"), (bool)resources.GetObject("completionRecipient.Properties.Buttons12"))});
            completionRecipient.Properties.CurrentObject = null;
            completionRecipient.Properties.DataModel = null;
            completionRecipient.Properties.DropDownRows = 13;
            completionRecipient.Properties.ExactNameDeletedITemsShow = true;
            completionRecipient.Properties.FirstColumnWidth = 20;
            completionRecipient.Properties.HotTrackItems = false;
            completionRecipient.Properties.ImmediatePopup = true;
            completionRecipient.Properties.NullText = resources.GetString("completionRecipient.Properties.NullText");
            completionRecipient.Properties.ShowAddButton = true;
            completionRecipient.Properties.ShowEditButton = false;
            completionRecipient.Properties.ShowFooter = false;
            completionRecipient.Properties.ShowHeader = false;
            completionRecipient.Properties.ShowPopupShadow = false;
            completionRecipient.Properties.SortData = true;
            completionRecipient.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            completionRecipient.Properties.ValidateOnEnterKey = true;
            completionRecipient.ToolTipController = toolTipController;
            completionRecipient.EditValueChanged += completionRecipient_EditValueChanged;
            // 
            // labelIncomingDocumentNumber
            // 
            resources.ApplyResources(labelIncomingDocumentNumber, "labelIncomingDocumentNumber");
            labelIncomingDocumentNumber.Name = "labelIncomingDocumentNumber";
            // 
            // labelDateIncoming
            // 
            resources.ApplyResources(labelDateIncoming, "labelDateIncoming");
            labelDateIncoming.Name = "labelDateIncoming";
            // 
            // labelRecipient
            // 
            resources.ApplyResources(labelRecipient, "labelRecipient");
            labelRecipient.Name = "labelRecipient";
            // 
            // labelShipper
            // 
            resources.ApplyResources(labelShipper, "labelShipper");
            labelShipper.Name = "labelShipper";
            // 
            // memoComment
            // 
            resources.ApplyResources(memoComment, "memoComment");
            memoComment.EditText = null;
            memoComment.Name = "memoComment";
            memoComment.Properties.AppearanceReadOnly.BackColor = (System.Drawing.Color)resources.GetObject("memoComment.Properties.AppearanceReadOnly.BackColor");
            memoComment.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            memoComment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("memoComment.Properties.Buttons"))});
            memoComment.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            memoComment.Properties.ShowIcon = false;
            memoComment.EditValueChanged += control_EditValueChanged;
            // 
            // labelComment
            // 
            resources.ApplyResources(labelComment, "labelComment");
            labelComment.Name = "labelComment";
            // 
            // labelWbNumber
            // 
            resources.ApplyResources(labelWbNumber, "labelWbNumber");
            labelWbNumber.Name = "labelWbNumber";
            // 
            // textEditDocumentNumber
            // 
            resources.ApplyResources(textEditDocumentNumber, "textEditDocumentNumber");
            textEditDocumentNumber.Name = "textEditDocumentNumber";
            textEditDocumentNumber.Properties.AppearanceReadOnly.BackColor = (System.Drawing.Color)resources.GetObject("textEditDocumentNumber.Properties.AppearanceReadOnly.BackColor");
            textEditDocumentNumber.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            textEditDocumentNumber.Properties.MaxLength = 20;
            textEditDocumentNumber.ToolTipController = toolTipController;
            textEditDocumentNumber.EditValueChanged += textEditDocumentNumber_EditValueChanged;
            // 
            // labelShippingDateTime
            // 
            resources.ApplyResources(labelShippingDateTime, "labelShippingDateTime");
            labelShippingDateTime.Name = "labelShippingDateTime";
            // 
            // labelWbDate
            // 
            resources.ApplyResources(labelWbDate, "labelWbDate");
            labelWbDate.Name = "labelWbDate";
            // 
            // dateEditShippingDateTime
            // 
            resources.ApplyResources(dateEditShippingDateTime, "dateEditShippingDateTime");
            dateEditShippingDateTime.Name = "dateEditShippingDateTime";
            dateEditShippingDateTime.Properties.AllowNull = true;
            dateEditShippingDateTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            dateEditShippingDateTime.Properties.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("dateEditShippingDateTime.Properties.Appearance.BackColor");
            dateEditShippingDateTime.Properties.Appearance.Options.UseBackColor = true;
            dateEditShippingDateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("dateEditShippingDateTime.Properties.Buttons"))});
            dateEditShippingDateTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            dateEditShippingDateTime.Properties.CurrentPeriodOnly = true;
            dateEditShippingDateTime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            dateEditShippingDateTime.Properties.KeepCurrentValueOnReset = true;
            dateEditShippingDateTime.Properties.KeepTimeOnTodayButtonPressed = true;
            dateEditShippingDateTime.Properties.Mask.EditMask = resources.GetString("dateEditShippingDateTime.Properties.Mask.EditMask");
            dateEditShippingDateTime.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("dateEditShippingDateTime.Properties.Mask.MaskType");
            dateEditShippingDateTime.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("dateEditShippingDateTime.Properties.Mask.UseMaskAsDisplayFormat");
            dateEditShippingDateTime.Properties.ShowClearButton = false;
            dateEditShippingDateTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            dateEditShippingDateTime.ToolTipController = toolTipController;
            dateEditShippingDateTime.EditValueChanged += dateEditShippingDateTime_EditValueChanged;
            // 
            // dateEditWbDate
            // 
            resources.ApplyResources(dateEditWbDate, "dateEditWbDate");
            dateEditWbDate.Name = "dateEditWbDate";
            dateEditWbDate.Properties.AllowNull = true;
            dateEditWbDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            dateEditWbDate.Properties.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("dateEditWbDate.Properties.Appearance.BackColor");
            dateEditWbDate.Properties.Appearance.Options.UseBackColor = true;
            dateEditWbDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("dateEditWbDate.Properties.Buttons"))});
            dateEditWbDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            dateEditWbDate.Properties.CurrentPeriodOnly = true;
            dateEditWbDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            dateEditWbDate.Properties.KeepCurrentValueOnReset = true;
            dateEditWbDate.Properties.KeepTimeOnTodayButtonPressed = true;
            dateEditWbDate.Properties.Mask.EditMask = resources.GetString("dateEditWbDate.Properties.Mask.EditMask");
            dateEditWbDate.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("dateEditWbDate.Properties.Mask.MaskType");
            dateEditWbDate.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("dateEditWbDate.Properties.Mask.UseMaskAsDisplayFormat");
            dateEditWbDate.Properties.ShowClearButton = false;
            dateEditWbDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            dateEditWbDate.ToolTipController = toolTipController;
            dateEditWbDate.EditValueChanged += dateEditWbDate_EditValueChanged;
            // 
            // lblEgaisWbRegId
            // 
            resources.ApplyResources(lblEgaisWbRegId, "lblEgaisWbRegId");
            lblEgaisWbRegId.Name = "lblEgaisWbRegId";
            // 
            // textEditEgaisWbRegId
            // 
            resources.ApplyResources(textEditEgaisWbRegId, "textEditEgaisWbRegId");
            textEditEgaisWbRegId.DisableValidationOnLostFocus = false;
            textEditEgaisWbRegId.Name = "textEditEgaisWbRegId";
            textEditEgaisWbRegId.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            textEditEgaisWbRegId.Properties.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("textEditEgaisWbRegId.Properties.Appearance.BackColor");
            textEditEgaisWbRegId.Properties.Appearance.Options.UseBackColor = true;
            textEditEgaisWbRegId.Properties.MaxLength = 50;
            textEditEgaisWbRegId.Properties.ReadOnly = true;
            textEditEgaisWbRegId.ToolTipController = toolTipController;
            // 
            // labelBuyer
            // 
            resources.ApplyResources(labelBuyer, "labelBuyer");
            labelBuyer.Name = "labelBuyer";
            // 
            // completionCounteragent
            // 
            resources.ApplyResources(completionCounteragent, "completionCounteragent");
            completionCounteragent.EnterMoveNextControl = true;
            completionCounteragent.Name = "completionCounteragent";
            completionCounteragent.Properties.AddIfNotExists = false;
            completionCounteragent.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            completionCounteragent.Properties.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("completionCounteragent.Properties.Appearance.BackColor");
            completionCounteragent.Properties.Appearance.Options.UseBackColor = true;
            completionCounteragent.Properties.AppearanceReadOnly.BackColor = (System.Drawing.Color)resources.GetObject("completionCounteragent.Properties.AppearanceReadOnly.BackColor");
            completionCounteragent.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            completionCounteragent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("completionCounteragent.Properties.Buttons")),
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("completionCounteragent.Properties.Buttons1"), resources.GetString("completionCounteragent.Properties.Buttons2"), (int)resources.GetObject("completionCounteragent.Properties.Buttons3"), (bool)resources.GetObject("completionCounteragent.Properties.Buttons4"), (bool)resources.GetObject("completionCounteragent.Properties.Buttons5"), (bool)resources.GetObject("completionCounteragent.Properties.Buttons6"), (DevExpress.XtraEditors.ImageLocation)resources.GetObject("completionCounteragent.Properties.Buttons7"), (System.Drawing.Image)resources.GetObject("completionCounteragent.Properties.Buttons8"), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("completionCounteragent.Properties.Buttons9"), resources.GetObject("completionCounteragent.Properties.Buttons10"), (DevExpress.Utils.SuperToolTip)resources.GetObject("completionCounteragent.Properties.Buttons11"), (bool)resources.GetObject("completionCounteragent.Properties.Buttons12"))});
            completionCounteragent.Properties.CurrentObject = null;
            completionCounteragent.Properties.DataModel = null;
            completionCounteragent.Properties.DropDownRows = 13;
            completionCounteragent.Properties.ExactNameDeletedITemsShow = true;
            completionCounteragent.Properties.FirstColumnWidth = 20;
            completionCounteragent.Properties.HotTrackItems = false;
            completionCounteragent.Properties.ImmediatePopup = true;
            completionCounteragent.Properties.NullText = resources.GetString("completionCounteragent.Properties.NullText");
            completionCounteragent.Properties.ShowAddButton = true;
            completionCounteragent.Properties.ShowEditButton = true;
            completionCounteragent.Properties.ShowFooter = false;
            completionCounteragent.Properties.ShowHeader = false;
            completionCounteragent.Properties.ShowPopupShadow = false;
            completionCounteragent.Properties.SortData = true;
            completionCounteragent.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            completionCounteragent.Properties.ValidateOnEnterKey = true;
            completionCounteragent.ToolTipController = toolTipController;
            completionCounteragent.EditValueChanged += completionCounteragent_EditValueChanged;
            // 
            // memoBuyerComment
            // 
            resources.ApplyResources(memoBuyerComment, "memoBuyerComment");
            memoBuyerComment.EditText = null;
            memoBuyerComment.Name = "memoBuyerComment";
            memoBuyerComment.Properties.AppearanceReadOnly.BackColor = (System.Drawing.Color)resources.GetObject("memoBuyerComment.Properties.AppearanceReadOnly.BackColor");
            memoBuyerComment.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            memoBuyerComment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("memoBuyerComment.Properties.Buttons"))});
            memoBuyerComment.Properties.ReadOnly = true;
            memoBuyerComment.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            memoBuyerComment.Properties.ShowIcon = false;
            // 
            // labelBuyerComment
            // 
            resources.ApplyResources(labelBuyerComment, "labelBuyerComment");
            labelBuyerComment.Name = "labelBuyerComment";
            // 
            // egaisStatusLabel
            // 
            egaisStatusLabel.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("egaisStatusLabel.Appearance.BackColor");
            egaisStatusLabel.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(egaisStatusLabel, "egaisStatusLabel");
            egaisStatusLabel.Document = null;
            egaisStatusLabel.Name = "egaisStatusLabel";
            tableLayoutPanelHeader.SetRowSpan(egaisStatusLabel, 3);
            // 
            // dropDownButtonActions
            // 
            resources.ApplyResources(dropDownButtonActions, "dropDownButtonActions");
            dropDownButtonActions.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.SplitButton;
            dropDownButtonActions.DropDownControl = popupMenuActions;
            dropDownButtonActions.Name = "dropDownButtonActions";
            // 
            // popupMenuActions
            // 
            popupMenuActions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemSend),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemConfirm),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemReject),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemPrintTorg12, true),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemPrintTorg13),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemPrintInvoiceBill),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemPrintTTNForm),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemPrintT1)});
            popupMenuActions.Manager = barManager;
            popupMenuActions.Name = "popupMenuActions";
            popupMenuActions.BeforePopup += popupMenuActions_BeforePopup;
            // 
            // barButtonItemSend
            // 
            resources.ApplyResources(barButtonItemSend, "barButtonItemSend");
            barButtonItemSend.Id = 6;
            barButtonItemSend.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemSend.ImageOptions.Image");
            barButtonItemSend.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemSend.ImageOptions.LargeImage");
            barButtonItemSend.Name = "barButtonItemSend";
            barButtonItemSend.ItemClick += barButtonItemSend_ItemClick;
            // 
            // barButtonItemConfirm
            // 
            resources.ApplyResources(barButtonItemConfirm, "barButtonItemConfirm");
            barButtonItemConfirm.Id = 4;
            barButtonItemConfirm.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemConfirm.ImageOptions.Image");
            barButtonItemConfirm.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemConfirm.ImageOptions.LargeImage");
            barButtonItemConfirm.Name = "barButtonItemConfirm";
            barButtonItemConfirm.ItemClick += barButtonItemConfirm_ItemClick;
            // 
            // barButtonItemReject
            // 
            resources.ApplyResources(barButtonItemReject, "barButtonItemReject");
            barButtonItemReject.Id = 5;
            barButtonItemReject.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemReject.ImageOptions.Image");
            barButtonItemReject.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemReject.ImageOptions.LargeImage");
            barButtonItemReject.Name = "barButtonItemReject";
            barButtonItemReject.ItemClick += barButtonItemReject_ItemClick;
            // 
            // barButtonItemPrintTorg12
            // 
            resources.ApplyResources(barButtonItemPrintTorg12, "barButtonItemPrintTorg12");
            barButtonItemPrintTorg12.Id = 8;
            barButtonItemPrintTorg12.Name = "barButtonItemPrintTorg12";
            barButtonItemPrintTorg12.ItemClick += barButtonItemPrintTorg12_ItemClick;
            // 
            // barButtonItemPrintTorg13
            // 
            resources.ApplyResources(barButtonItemPrintTorg13, "barButtonItemPrintTorg13");
            barButtonItemPrintTorg13.Id = 14;
            barButtonItemPrintTorg13.Name = "barButtonItemPrintTorg13";
            barButtonItemPrintTorg13.ItemClick += barButtonItemPrintTorg13_ItemClick;
            // 
            // barButtonItemPrintInvoiceBill
            // 
            resources.ApplyResources(barButtonItemPrintInvoiceBill, "barButtonItemPrintInvoiceBill");
            barButtonItemPrintInvoiceBill.Id = 15;
            barButtonItemPrintInvoiceBill.Name = "barButtonItemPrintInvoiceBill";
            barButtonItemPrintInvoiceBill.ItemClick += barButtonItemPrintInvoiceBill_ItemClick;
            // 
            // barButtonItemPrintTTNForm
            // 
            resources.ApplyResources(barButtonItemPrintTTNForm, "barButtonItemPrintTTNForm");
            barButtonItemPrintTTNForm.Id = 16;
            barButtonItemPrintTTNForm.Name = "barButtonItemPrintTTNForm";
            barButtonItemPrintTTNForm.ItemClick += barButtonItemPrintTTNForm_ItemClick;
            // 
            // barButtonItemPrintT1
            // 
            resources.ApplyResources(barButtonItemPrintT1, "barButtonItemPrintT1");
            barButtonItemPrintT1.Id = 18;
            barButtonItemPrintT1.Name = "barButtonItemPrintT1";
            barButtonItemPrintT1.ItemClick += barButtonItemPrintT1_ItemClick;
            // 
            // barManager
            // 
            barManager.DockingEnabled = false;
            barManager.Form = this;
            barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            barButtonEgaisTransportInfo,
            barButtonEgaisShipperInfo,
            barButtonEgaisRecipientInfo,
            barButtonEgaisSupplierInfo,
            barButtonItemConfirm,
            barButtonItemReject,
            barButtonItemSend,
            barButtonItemCopy,
            barButtonItemPrintTorg12,
            barButtonItemPaste,
            barButtonItemCut,
            barButtonItemDelete,
            barButtonItemPrintTorg13,
            barButtonItemPrintInvoiceBill,
            barButtonItemPrintTTNForm,
            barButtonItemSelectVersion,
            barButtonItemPrintT1,
            barButtonItemProducerInfo,
            barButtonItemImporterInfo});
            barManager.MaxItemId = 24;
            barManager.ShowScreenTipsInMenus = true;
            barManager.ToolTipController = toolTipController;
            // 
            // barButtonEgaisTransportInfo
            // 
            resources.ApplyResources(barButtonEgaisTransportInfo, "barButtonEgaisTransportInfo");
            barButtonEgaisTransportInfo.Id = 0;
            barButtonEgaisTransportInfo.Name = "barButtonEgaisTransportInfo";
            barButtonEgaisTransportInfo.ItemClick += barButtonEgaisTransportInfo_ItemClick;
            // 
            // barButtonEgaisShipperInfo
            // 
            resources.ApplyResources(barButtonEgaisShipperInfo, "barButtonEgaisShipperInfo");
            barButtonEgaisShipperInfo.Id = 1;
            barButtonEgaisShipperInfo.Name = "barButtonEgaisShipperInfo";
            barButtonEgaisShipperInfo.ItemClick += barButtonEgaisShipperInfo_ItemClick;
            // 
            // barButtonEgaisRecipientInfo
            // 
            resources.ApplyResources(barButtonEgaisRecipientInfo, "barButtonEgaisRecipientInfo");
            barButtonEgaisRecipientInfo.Id = 2;
            barButtonEgaisRecipientInfo.Name = "barButtonEgaisRecipientInfo";
            barButtonEgaisRecipientInfo.ItemClick += barButtonEgaisRecipientInfo_ItemClick;
            // 
            // barButtonEgaisSupplierInfo
            // 
            resources.ApplyResources(barButtonEgaisSupplierInfo, "barButtonEgaisSupplierInfo");
            barButtonEgaisSupplierInfo.Id = 3;
            barButtonEgaisSupplierInfo.Name = "barButtonEgaisSupplierInfo";
            barButtonEgaisSupplierInfo.ItemClick += barButtonEgaisSupplierInfo_ItemClick;
            // 
            // barButtonItemCopy
            // 
            resources.ApplyResources(barButtonItemCopy, "barButtonItemCopy");
            barButtonItemCopy.Id = 7;
            barButtonItemCopy.Name = "barButtonItemCopy";
            barButtonItemCopy.ItemClick += barButtonItemCopy_ItemClick;
            // 
            // barButtonItemPaste
            // 
            resources.ApplyResources(barButtonItemPaste, "barButtonItemPaste");
            barButtonItemPaste.Id = 9;
            barButtonItemPaste.Name = "barButtonItemPaste";
            barButtonItemPaste.ItemClick += barButtonItemPaste_ItemClick;
            // 
            // barButtonItemCut
            // 
            resources.ApplyResources(barButtonItemCut, "barButtonItemCut");
            barButtonItemCut.Id = 12;
            barButtonItemCut.Name = "barButtonItemCut";
            barButtonItemCut.ItemClick += barButtonItemCut_ItemClick;
            // 
            // barButtonItemDelete
            // 
            resources.ApplyResources(barButtonItemDelete, "barButtonItemDelete");
            barButtonItemDelete.Id = 13;
            barButtonItemDelete.Name = "barButtonItemDelete";
            barButtonItemDelete.ItemClick += barButtonItemDelete_ItemClick;
            // 
            // barButtonItemSelectVersion
            // 
            resources.ApplyResources(barButtonItemSelectVersion, "barButtonItemSelectVersion");
            barButtonItemSelectVersion.Id = 17;
            barButtonItemSelectVersion.Name = "barButtonItemSelectVersion";
            barButtonItemSelectVersion.ItemClick += barButtonItemSelectVersion_ItemClick;
            // 
            // barButtonItemProducerInfo
            // 
            resources.ApplyResources(barButtonItemProducerInfo, "barButtonItemProducerInfo");
            barButtonItemProducerInfo.Id = 19;
            barButtonItemProducerInfo.Name = "barButtonItemProducerInfo";
            barButtonItemProducerInfo.ItemClick += barButtonItemProducerInfo_ItemClick;
            // 
            // barButtonItemImporterInfo
            // 
            resources.ApplyResources(barButtonItemImporterInfo, "barButtonItemImporterInfo");
            barButtonItemImporterInfo.Id = 20;
            barButtonItemImporterInfo.Name = "barButtonItemImporterInfo";
            barButtonItemImporterInfo.ItemClick += barButtonItemImporterInfo_ItemClick;
            // 
            // dropDownButtonAdditionalInfo
            // 
            dropDownButtonAdditionalInfo.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.SplitButton;
            dropDownButtonAdditionalInfo.DropDownControl = popupMenuAdditionalInfo;
            resources.ApplyResources(dropDownButtonAdditionalInfo, "dropDownButtonAdditionalInfo");
            dropDownButtonAdditionalInfo.Name = "dropDownButtonAdditionalInfo";
            // 
            // popupMenuAdditionalInfo
            // 
            popupMenuAdditionalInfo.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonEgaisTransportInfo),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonEgaisRecipientInfo),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonEgaisShipperInfo),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonEgaisSupplierInfo),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemSelectVersion, true)});
            popupMenuAdditionalInfo.Manager = barManager;
            popupMenuAdditionalInfo.Name = "popupMenuAdditionalInfo";
            // 
            // excelExportControl1
            // 
            resources.ApplyResources(excelExportControl1, "excelExportControl1");
            excelExportControl1.Name = "excelExportControl1";
            // 
            // labelSum
            // 
            resources.ApplyResources(labelSum, "labelSum");
            labelSum.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("labelSum.Appearance.BackColor");
            labelSum.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelSum.Appearance.Font");
            labelSum.Appearance.Options.UseBackColor = true;
            labelSum.Appearance.Options.UseFont = true;
            labelSum.Name = "labelSum";
            // 
            // buttonsPanelControl
            // 
            buttonsPanelControl.ButtonApply.Enabled = true;
            buttonsPanelControl.ButtonApply.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Apply;
            buttonsPanelControl.ButtonApply.Visible = false;
            buttonsPanelControl.ButtonCancel.Enabled = true;
            buttonsPanelControl.ButtonCancel.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Cancel;
            buttonsPanelControl.ButtonCancel.Visible = false;
            buttonsPanelControl.ButtonClose.Enabled = true;
            buttonsPanelControl.ButtonClose.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Close;
            buttonsPanelControl.ButtonClose.Visible = false;
            buttonsPanelControl.ButtonExitWithoutSave.Enabled = true;
            buttonsPanelControl.ButtonExitWithoutSave.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.ExitWithoutSave;
            buttonsPanelControl.ButtonExitWithoutSave.Visible = true;
            buttonsPanelControl.ButtonOk.Enabled = false;
            buttonsPanelControl.ButtonOk.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Ok;
            buttonsPanelControl.ButtonOk.Visible = false;
            buttonsPanelControl.ButtonRefresh.Enabled = true;
            buttonsPanelControl.ButtonRefresh.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Refresh;
            buttonsPanelControl.ButtonRefresh.Visible = true;
            buttonsPanelControl.ButtonSave.Enabled = false;
            buttonsPanelControl.ButtonSave.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Save;
            buttonsPanelControl.ButtonSave.Visible = true;
            buttonsPanelControl.ButtonSaveAndClose.Enabled = false;
            buttonsPanelControl.ButtonSaveAndClose.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.SaveAndClose;
            buttonsPanelControl.ButtonSaveAndClose.Visible = true;
            resources.ApplyResources(buttonsPanelControl, "buttonsPanelControl");
            buttonsPanelControl.Name = "buttonsPanelControl";
            buttonsPanelControl.ClickExitWithoutSave += buttonsPanelControl_ClickExitWithoutSave;
            buttonsPanelControl.ClickRefresh += buttonsPanelControl_ClickRefresh;
            buttonsPanelControl.ClickSave += buttonsPanelControl_ClickSave;
            buttonsPanelControl.ClickSaveAndClose += buttonsPanelControl_ClickSaveAndClose;
            // 
            // lableSumInfo
            // 
            resources.ApplyResources(lableSumInfo, "lableSumInfo");
            lableSumInfo.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("lableSumInfo.Appearance.BackColor");
            lableSumInfo.Appearance.Font = (System.Drawing.Font)resources.GetObject("lableSumInfo.Appearance.Font");
            lableSumInfo.Appearance.Options.UseBackColor = true;
            lableSumInfo.Appearance.Options.UseFont = true;
            lableSumInfo.Name = "lableSumInfo";
            // 
            // gridControl
            // 
            gridControl.ColumnsRemovingAvailable = true;
            gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(gridControl, "gridControl");
            gridLevelNode1.RelationName = "Level1";
            gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            gridControl.MainView = gridView;
            gridControl.MenuItemsFactory = defaultMenuItemsFactory1;
            gridControl.MenuManager = barManager;
            gridControl.Name = "gridControl";
            gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            completionProduct,
            completionProductNum,
            completionSupplierProductNum,
            completionSupplierProduct,
            comboBoxContainer,
            textEditAmount,
            repositoryItemEditCapacity,
            completionEgaisProduct,
            completionBRegId,
            completionEgaisAlcCode,
            textEditDefaultTextEditor,
            buttonEditMarks});
            gridControl.RestoreLayout = true;
            gridControl.ShowAddMenuItem = false;
            gridControl.ShowClipboardMenu = true;
            gridControl.ShowContextMenu = false;
            gridControl.ShowDeleteMenuItem = false;
            gridControl.ShowEditMenuItem = false;
            gridControl.ToolTipController = toolTipController;
            gridControl.UseMultyColumnSortHelper = false;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView});
            // 
            // gridView
            // 
            gridView.AllowCopy = true;
            gridView.Appearance.FocusedCell.BackColor = (System.Drawing.Color)resources.GetObject("gridView.Appearance.FocusedCell.BackColor");
            gridView.Appearance.FocusedCell.ForeColor = (System.Drawing.Color)resources.GetObject("gridView.Appearance.FocusedCell.ForeColor");
            gridView.Appearance.FocusedCell.Options.UseBackColor = true;
            gridView.Appearance.FocusedCell.Options.UseForeColor = true;
            gridView.Appearance.FocusedRow.BackColor = (System.Drawing.Color)resources.GetObject("gridView.Appearance.FocusedRow.BackColor");
            gridView.Appearance.FocusedRow.ForeColor = (System.Drawing.Color)resources.GetObject("gridView.Appearance.FocusedRow.ForeColor");
            gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            gridView.Appearance.FocusedRow.Options.UseForeColor = true;
            gridView.Appearance.HideSelectionRow.BackColor = (System.Drawing.Color)resources.GetObject("gridView.Appearance.HideSelectionRow.BackColor");
            gridView.Appearance.HideSelectionRow.ForeColor = (System.Drawing.Color)resources.GetObject("gridView.Appearance.HideSelectionRow.ForeColor");
            gridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gridView.Appearance.HorzLine.BackColor = (System.Drawing.Color)resources.GetObject("gridView.Appearance.HorzLine.BackColor");
            gridView.Appearance.HorzLine.ForeColor = (System.Drawing.Color)resources.GetObject("gridView.Appearance.HorzLine.ForeColor");
            gridView.Appearance.HorzLine.Options.UseBackColor = true;
            gridView.Appearance.HorzLine.Options.UseForeColor = true;
            gridView.Appearance.OddRow.BackColor = (System.Drawing.Color)resources.GetObject("gridView.Appearance.OddRow.BackColor");
            gridView.Appearance.OddRow.Options.UseBackColor = true;
            gridView.Appearance.SelectedRow.BackColor = (System.Drawing.Color)resources.GetObject("gridView.Appearance.SelectedRow.BackColor");
            gridView.Appearance.SelectedRow.ForeColor = (System.Drawing.Color)resources.GetObject("gridView.Appearance.SelectedRow.ForeColor");
            gridView.Appearance.SelectedRow.Options.UseBackColor = true;
            gridView.Appearance.SelectedRow.Options.UseForeColor = true;
            gridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            gridBandNum,
            gridBandEgaisAlcCode,
            gridBandEgaisProduct,
            gridBandSupplierProductNum,
            gridBandSupplierProduct,
            gridBandPrevBRegId,
            gridBandProductCode,
            gridBandProduct,
            gridBandContainer,
            gridBandPacked,
            gridBandCapacity,
            gridBandAmountGroup,
            gridBandPrice,
            gridBandSum,
            gridBandAlcoholClass,
            gridBandARegId,
            gridBandBRegId,
            gridBandProductInfo,
            gridBandMarks,
            gridBandImporter});
            gridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            columnNum,
            columnARegId,
            columnBRegId,
            columnEgaisAlcCode,
            columnEgaisProduct,
            columnSupplierProductNum,
            columnSupplierProduct,
            columnProductNum,
            columnProduct,
            columnPacked,
            columnContainer,
            columnCapacity,
            columnAmount,
            columnPrice,
            columnSum,
            columnAlcoholClass,
            columnActualAmount,
            columnVolume,
            columnActualVolume,
            columnProductInfo,
            columnPrevBRegId,
            columnImporter,
            columnMarks});
            gridView.ExcelExportGridHeader = null;
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsCustomization.AllowQuickHideColumns = false;
            gridView.OptionsDetail.EnableMasterViewMode = false;
            gridView.OptionsMenu.EnableColumnMenu = false;
            gridView.OptionsMenu.EnableFooterMenu = false;
            gridView.OptionsMenu.EnableGroupPanelMenu = false;
            gridView.OptionsPrint.PrintHeader = false;
            gridView.OptionsSelection.MultiSelect = true;
            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.OptionsView.EnableAppearanceOddRow = true;
            gridView.OptionsView.ShowColumnHeaders = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.FocusedDataRecordChanged += gridView_FocusedDataRecordChanged;
            gridView.CustomDrawCell += gridView_CustomDrawCell;
            gridView.RowCellStyle += gridView_RowCellStyle;
            gridView.PopupMenuShowing += gridView_PopupMenuShowing;
            gridView.ShowingEditor += gridView_ShowingEditor;
            gridView.FocusedColumnChanged += gridView_FocusedColumnChanged;
            gridView.CellValueChanged += gridView_CellValueChanged;
            gridView.CustomUnboundColumnData += gridView_CustomUnboundColumnData;
            gridView.KeyDown += gridView_KeyDown;
            gridView.RowCountChanged += gridView_RowCountChanged;
            // 
            // columnNum
            // 
            columnNum.BoundedDataId = null;
            resources.ApplyResources(columnNum, "columnNum");
            columnNum.FieldName = "Num";
            columnNum.FieldNameSortGroup = "Capacity";
            columnNum.Name = "columnNum";
            columnNum.OptionsColumn.AllowEdit = false;
            columnNum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            columnNum.SelectAllOnEnter = true;
            columnNum.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            // 
            // columnEgaisAlcCode
            // 
            columnEgaisAlcCode.BoundedDataId = null;
            resources.ApplyResources(columnEgaisAlcCode, "columnEgaisAlcCode");
            columnEgaisAlcCode.ColumnEdit = completionEgaisAlcCode;
            columnEgaisAlcCode.FieldName = "EgaisAlcCode";
            columnEgaisAlcCode.Name = "columnEgaisAlcCode";
            columnEgaisAlcCode.OptionsColumn.ReadOnly = true;
            columnEgaisAlcCode.SelectAllOnEnter = true;
            // 
            // completionEgaisAlcCode
            // 
            completionEgaisAlcCode.AddIfNotExists = false;
            completionEgaisAlcCode.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(completionEgaisAlcCode, "completionEgaisAlcCode");
            completionEgaisAlcCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("completionEgaisAlcCode.Buttons")),
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("completionEgaisAlcCode.Buttons1"), resources.GetString("completionEgaisAlcCode.Buttons2"), (int)resources.GetObject("completionEgaisAlcCode.Buttons3"), (bool)resources.GetObject("completionEgaisAlcCode.Buttons4"), (bool)resources.GetObject("completionEgaisAlcCode.Buttons5"), (bool)resources.GetObject("completionEgaisAlcCode.Buttons6"), (DevExpress.XtraEditors.ImageLocation)resources.GetObject("completionEgaisAlcCode.Buttons7"), (System.Drawing.Image)resources.GetObject("completionEgaisAlcCode.Buttons8"), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, resources.GetString("completionEgaisAlcCode.Buttons9"), resources.GetObject("completionEgaisAlcCode.Buttons10"), (DevExpress.Utils.SuperToolTip)resources.GetObject("completionEgaisAlcCode.Buttons11"), (bool)resources.GetObject("completionEgaisAlcCode.Buttons12"))});
            completionEgaisAlcCode.CurrentObject = null;
            completionEgaisAlcCode.DataModel = null;
            completionEgaisAlcCode.DropDownRows = 13;
            completionEgaisAlcCode.ExactNameDeletedITemsShow = true;
            completionEgaisAlcCode.FirstColumnWidth = 20;
            completionEgaisAlcCode.HotTrackItems = false;
            completionEgaisAlcCode.ImmediatePopup = true;
            completionEgaisAlcCode.Name = "completionEgaisAlcCode";
            completionEgaisAlcCode.ShowAddButton = true;
            completionEgaisAlcCode.ShowEditButton = true;
            completionEgaisAlcCode.ShowFooter = false;
            completionEgaisAlcCode.ShowHeader = false;
            completionEgaisAlcCode.ShowPopupShadow = false;
            completionEgaisAlcCode.SortData = true;
            completionEgaisAlcCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            completionEgaisAlcCode.ValidateOnEnterKey = true;
            completionEgaisAlcCode.EditValueChanged += completionEgaisAlcCode_EditValueChanged;
            // 
            // columnEgaisProduct
            // 
            columnEgaisProduct.BoundedDataId = null;
            resources.ApplyResources(columnEgaisProduct, "columnEgaisProduct");
            columnEgaisProduct.ColumnEdit = completionEgaisProduct;
            columnEgaisProduct.FieldName = "ProductInfo";
            columnEgaisProduct.Name = "columnEgaisProduct";
            columnEgaisProduct.OptionsColumn.ReadOnly = true;
            columnEgaisProduct.SelectAllOnEnter = true;
            // 
            // completionEgaisProduct
            // 
            completionEgaisProduct.AddIfNotExists = false;
            completionEgaisProduct.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(completionEgaisProduct, "completionEgaisProduct");
            completionEgaisProduct.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("completionEgaisProduct.Buttons")),
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("completionEgaisProduct.Buttons1"), resources.GetString("completionEgaisProduct.Buttons2"), (int)resources.GetObject("completionEgaisProduct.Buttons3"), (bool)resources.GetObject("completionEgaisProduct.Buttons4"), (bool)resources.GetObject("completionEgaisProduct.Buttons5"), (bool)resources.GetObject("completionEgaisProduct.Buttons6"), (DevExpress.XtraEditors.ImageLocation)resources.GetObject("completionEgaisProduct.Buttons7"), (System.Drawing.Image)resources.GetObject("completionEgaisProduct.Buttons8"), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, resources.GetString("completionEgaisProduct.Buttons9"), resources.GetObject("completionEgaisProduct.Buttons10"), (DevExpress.Utils.SuperToolTip)resources.GetObject("completionEgaisProduct.Buttons11"), (bool)resources.GetObject("completionEgaisProduct.Buttons12"))});
            completionEgaisProduct.CurrentObject = null;
            completionEgaisProduct.DataModel = null;
            completionEgaisProduct.DropDownRows = 13;
            completionEgaisProduct.ExactNameDeletedITemsShow = true;
            completionEgaisProduct.FirstColumnWidth = 20;
            completionEgaisProduct.HotTrackItems = false;
            completionEgaisProduct.ImmediatePopup = true;
            completionEgaisProduct.Name = "completionEgaisProduct";
            completionEgaisProduct.ShowAddButton = true;
            completionEgaisProduct.ShowEditButton = true;
            completionEgaisProduct.ShowFooter = false;
            completionEgaisProduct.ShowHeader = false;
            completionEgaisProduct.ShowPopupShadow = false;
            completionEgaisProduct.SortData = true;
            completionEgaisProduct.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            completionEgaisProduct.ValidateOnEnterKey = true;
            completionEgaisProduct.EditValueChanged += completionEgaisProduct_EditValueChanged;
            // 
            // columnSupplierProductNum
            // 
            columnSupplierProductNum.BoundedDataId = null;
            resources.ApplyResources(columnSupplierProductNum, "columnSupplierProductNum");
            columnSupplierProductNum.ColumnEdit = completionSupplierProductNum;
            columnSupplierProductNum.FieldName = "SupplierProduct";
            columnSupplierProductNum.Name = "columnSupplierProductNum";
            columnSupplierProductNum.SelectAllOnEnter = true;
            // 
            // completionSupplierProductNum
            // 
            completionSupplierProductNum.AddIfNotExists = false;
            completionSupplierProductNum.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(completionSupplierProductNum, "completionSupplierProductNum");
            completionSupplierProductNum.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("completionSupplierProductNum.Buttons")),
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("completionSupplierProductNum.Buttons1"), resources.GetString("completionSupplierProductNum.Buttons2"), (int)resources.GetObject("completionSupplierProductNum.Buttons3"), (bool)resources.GetObject("completionSupplierProductNum.Buttons4"), (bool)resources.GetObject("completionSupplierProductNum.Buttons5"), (bool)resources.GetObject("completionSupplierProductNum.Buttons6"), (DevExpress.XtraEditors.ImageLocation)resources.GetObject("completionSupplierProductNum.Buttons7"), (System.Drawing.Image)resources.GetObject("completionSupplierProductNum.Buttons8"), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, resources.GetString("completionSupplierProductNum.Buttons9"), resources.GetObject("completionSupplierProductNum.Buttons10"), (DevExpress.Utils.SuperToolTip)resources.GetObject("completionSupplierProductNum.Buttons11"), (bool)resources.GetObject("completionSupplierProductNum.Buttons12"))});
            completionSupplierProductNum.CurrentObject = null;
            completionSupplierProductNum.DataModel = null;
            completionSupplierProductNum.DropDownRows = 13;
            completionSupplierProductNum.ExactNameDeletedITemsShow = true;
            completionSupplierProductNum.FirstColumnWidth = 20;
            completionSupplierProductNum.HotTrackItems = false;
            completionSupplierProductNum.ImmediatePopup = true;
            completionSupplierProductNum.Name = "completionSupplierProductNum";
            completionSupplierProductNum.ShowAddButton = true;
            completionSupplierProductNum.ShowEditButton = true;
            completionSupplierProductNum.ShowFooter = false;
            completionSupplierProductNum.ShowHeader = false;
            completionSupplierProductNum.ShowPopupShadow = false;
            completionSupplierProductNum.SortData = true;
            completionSupplierProductNum.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            completionSupplierProductNum.ValidateOnEnterKey = true;
            completionSupplierProductNum.EditValueChanged += completionSupplierProduct_EditValueChanged;
            // 
            // columnSupplierProduct
            // 
            columnSupplierProduct.BoundedDataId = null;
            resources.ApplyResources(columnSupplierProduct, "columnSupplierProduct");
            columnSupplierProduct.ColumnEdit = completionSupplierProduct;
            columnSupplierProduct.FieldName = "SupplierProduct";
            columnSupplierProduct.Name = "columnSupplierProduct";
            columnSupplierProduct.SelectAllOnEnter = true;
            // 
            // completionSupplierProduct
            // 
            completionSupplierProduct.AddIfNotExists = false;
            completionSupplierProduct.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(completionSupplierProduct, "completionSupplierProduct");
            completionSupplierProduct.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("completionSupplierProduct.Buttons")),
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("completionSupplierProduct.Buttons1"), resources.GetString("completionSupplierProduct.Buttons2"), (int)resources.GetObject("completionSupplierProduct.Buttons3"), (bool)resources.GetObject("completionSupplierProduct.Buttons4"), (bool)resources.GetObject("completionSupplierProduct.Buttons5"), (bool)resources.GetObject("completionSupplierProduct.Buttons6"), (DevExpress.XtraEditors.ImageLocation)resources.GetObject("completionSupplierProduct.Buttons7"), (System.Drawing.Image)resources.GetObject("completionSupplierProduct.Buttons8"), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, resources.GetString("completionSupplierProduct.Buttons9"), resources.GetObject("completionSupplierProduct.Buttons10"), (DevExpress.Utils.SuperToolTip)resources.GetObject("completionSupplierProduct.Buttons11"), (bool)resources.GetObject("completionSupplierProduct.Buttons12")),
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("completionSupplierProduct.Buttons13"), resources.GetString("completionSupplierProduct.Buttons14"), (int)resources.GetObject("completionSupplierProduct.Buttons15"), (bool)resources.GetObject("completionSupplierProduct.Buttons16"), (bool)resources.GetObject("completionSupplierProduct.Buttons17"), (bool)resources.GetObject("completionSupplierProduct.Buttons18"), (DevExpress.XtraEditors.ImageLocation)resources.GetObject("completionSupplierProduct.Buttons19"), (System.Drawing.Image)resources.GetObject("completionSupplierProduct.Buttons20"), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, resources.GetString("completionSupplierProduct.Buttons21"), resources.GetObject("completionSupplierProduct.Buttons22"), (DevExpress.Utils.SuperToolTip)resources.GetObject("completionSupplierProduct.Buttons23"), (bool)resources.GetObject("completionSupplierProduct.Buttons24"))});
            completionSupplierProduct.CurrentObject = null;
            completionSupplierProduct.DataModel = null;
            completionSupplierProduct.DropDownRows = 13;
            completionSupplierProduct.ExactNameDeletedITemsShow = true;
            completionSupplierProduct.FirstColumnWidth = 20;
            completionSupplierProduct.HotTrackItems = false;
            completionSupplierProduct.ImmediatePopup = true;
            completionSupplierProduct.Name = "completionSupplierProduct";
            completionSupplierProduct.ShowAddButton = true;
            completionSupplierProduct.ShowClearButton = true;
            completionSupplierProduct.ShowEditButton = true;
            completionSupplierProduct.ShowFooter = false;
            completionSupplierProduct.ShowHeader = false;
            completionSupplierProduct.ShowPopupShadow = false;
            completionSupplierProduct.SortData = true;
            completionSupplierProduct.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            completionSupplierProduct.ValidateOnEnterKey = true;
            completionSupplierProduct.CustomCreateEntity += completionSupplierProduct_CustomCreateEntity;
            completionSupplierProduct.CustomEditEntity += completionSupplierProduct_CustomEditEntity;
            completionSupplierProduct.EditValueChanged += completionSupplierProduct_EditValueChanged;
            // 
            // columnPrevBRegId
            // 
            columnPrevBRegId.BoundedDataId = null;
            resources.ApplyResources(columnPrevBRegId, "columnPrevBRegId");
            columnPrevBRegId.ColumnEdit = completionBRegId;
            columnPrevBRegId.FieldName = "PrevBRegId";
            columnPrevBRegId.Name = "columnPrevBRegId";
            columnPrevBRegId.SelectAllOnEnter = true;
            // 
            // completionBRegId
            // 
            completionBRegId.AddIfNotExists = false;
            completionBRegId.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(completionBRegId, "completionBRegId");
            completionBRegId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("completionBRegId.Buttons")),
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("completionBRegId.Buttons1"), resources.GetString("completionBRegId.Buttons2"), (int)resources.GetObject("completionBRegId.Buttons3"), (bool)resources.GetObject("completionBRegId.Buttons4"), (bool)resources.GetObject("completionBRegId.Buttons5"), (bool)resources.GetObject("completionBRegId.Buttons6"), (DevExpress.XtraEditors.ImageLocation)resources.GetObject("completionBRegId.Buttons7"), (System.Drawing.Image)resources.GetObject("completionBRegId.Buttons8"), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, resources.GetString("completionBRegId.Buttons9"), resources.GetObject("completionBRegId.Buttons10"), (DevExpress.Utils.SuperToolTip)resources.GetObject("completionBRegId.Buttons11"), (bool)resources.GetObject("completionBRegId.Buttons12"))});
            completionBRegId.CurrentObject = null;
            completionBRegId.DataModel = null;
            completionBRegId.DropDownRows = 13;
            completionBRegId.ExactNameDeletedITemsShow = true;
            completionBRegId.FirstColumnWidth = 20;
            completionBRegId.HotTrackItems = false;
            completionBRegId.ImmediatePopup = true;
            completionBRegId.Name = "completionBRegId";
            completionBRegId.ShowAddButton = true;
            completionBRegId.ShowEditButton = false;
            completionBRegId.ShowFooter = false;
            completionBRegId.ShowHeader = false;
            completionBRegId.ShowPopupShadow = false;
            completionBRegId.SortData = true;
            completionBRegId.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            completionBRegId.ValidateOnEnterKey = true;
            completionBRegId.ButtonClick += completionBRegId_ButtonClick;
            completionBRegId.EditValueChanged += completionBRegId_EditValueChanged;
            // 
            // columnProductNum
            // 
            columnProductNum.BoundedDataId = null;
            resources.ApplyResources(columnProductNum, "columnProductNum");
            columnProductNum.ColumnEdit = completionProductNum;
            columnProductNum.FieldName = "ProductNum";
            columnProductNum.Name = "columnProductNum";
            columnProductNum.SelectAllOnEnter = true;
            // 
            // completionProductNum
            // 
            completionProductNum.AddIfNotExists = false;
            completionProductNum.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(completionProductNum, "completionProductNum");
            completionProductNum.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("completionProductNum.Buttons")),
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("completionProductNum.Buttons1"), resources.GetString("completionProductNum.Buttons2"), (int)resources.GetObject("completionProductNum.Buttons3"), (bool)resources.GetObject("completionProductNum.Buttons4"), (bool)resources.GetObject("completionProductNum.Buttons5"), (bool)resources.GetObject("completionProductNum.Buttons6"), (DevExpress.XtraEditors.ImageLocation)resources.GetObject("completionProductNum.Buttons7"), (System.Drawing.Image)resources.GetObject("completionProductNum.Buttons8"), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, resources.GetString("completionProductNum.Buttons9"), resources.GetObject("completionProductNum.Buttons10"), (DevExpress.Utils.SuperToolTip)resources.GetObject("completionProductNum.Buttons11"), (bool)resources.GetObject("completionProductNum.Buttons12"))});
            completionProductNum.CurrentObject = null;
            completionProductNum.DataModel = null;
            completionProductNum.DropDownRows = 13;
            completionProductNum.ExactNameDeletedITemsShow = true;
            completionProductNum.FirstColumnWidth = 20;
            completionProductNum.HotTrackItems = false;
            completionProductNum.ImmediatePopup = true;
            completionProductNum.Name = "completionProductNum";
            completionProductNum.ShowAddButton = true;
            completionProductNum.ShowEditButton = true;
            completionProductNum.ShowFooter = false;
            completionProductNum.ShowHeader = false;
            completionProductNum.ShowPopupShadow = false;
            completionProductNum.SortData = true;
            completionProductNum.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            completionProductNum.ValidateOnEnterKey = true;
            completionProductNum.EditValueChanged += completionProduct_EditValueChanged;
            // 
            // columnProduct
            // 
            columnProduct.BoundedDataId = "Product";
            resources.ApplyResources(columnProduct, "columnProduct");
            columnProduct.ColumnEdit = completionProduct;
            columnProduct.FieldName = "Product";
            columnProduct.Name = "columnProduct";
            columnProduct.OptionsColumn.ReadOnly = true;
            columnProduct.SelectAllOnEnter = true;
            // 
            // completionProduct
            // 
            completionProduct.AddIfNotExists = false;
            completionProduct.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(completionProduct, "completionProduct");
            completionProduct.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("completionProduct.Buttons")),
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("completionProduct.Buttons1"), resources.GetString("completionProduct.Buttons2"), (int)resources.GetObject("completionProduct.Buttons3"), (bool)resources.GetObject("completionProduct.Buttons4"), (bool)resources.GetObject("completionProduct.Buttons5"), (bool)resources.GetObject("completionProduct.Buttons6"), (DevExpress.XtraEditors.ImageLocation)resources.GetObject("completionProduct.Buttons7"), (System.Drawing.Image)resources.GetObject("completionProduct.Buttons8"), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, resources.GetString("completionProduct.Buttons9"), resources.GetObject("completionProduct.Buttons10"), (DevExpress.Utils.SuperToolTip)resources.GetObject("completionProduct.Buttons11"), (bool)resources.GetObject("completionProduct.Buttons12"))});
            completionProduct.CurrentObject = null;
            completionProduct.DataModel = null;
            completionProduct.DropDownRows = 13;
            completionProduct.ExactNameDeletedITemsShow = true;
            completionProduct.FirstColumnWidth = 20;
            completionProduct.HotTrackItems = false;
            completionProduct.ImmediatePopup = true;
            completionProduct.Name = "completionProduct";
            completionProduct.ShowAddButton = true;
            completionProduct.ShowEditButton = true;
            completionProduct.ShowFooter = false;
            completionProduct.ShowHeader = false;
            completionProduct.ShowPopupShadow = false;
            completionProduct.SortData = true;
            completionProduct.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            completionProduct.ValidateOnEnterKey = true;
            completionProduct.CustomCreateEntity += completionProduct_CustomCreateEntity;
            completionProduct.EditValueChanged += completionProduct_EditValueChanged;
            // 
            // columnContainer
            // 
            columnContainer.BoundedDataId = "Container";
            resources.ApplyResources(columnContainer, "columnContainer");
            columnContainer.ColumnEdit = comboBoxContainer;
            columnContainer.FieldName = "Container";
            columnContainer.Name = "columnContainer";
            columnContainer.OptionsColumn.ReadOnly = true;
            columnContainer.SelectAllOnEnter = true;
            // 
            // comboBoxContainer
            // 
            resources.ApplyResources(comboBoxContainer, "comboBoxContainer");
            comboBoxContainer.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboBoxContainer.Buttons"))});
            comboBoxContainer.Name = "comboBoxContainer";
            comboBoxContainer.EditValueChanged += comboBoxContainer_EditValueChanged;
            // 
            // columnPacked
            // 
            columnPacked.BoundedDataId = null;
            resources.ApplyResources(columnPacked, "columnPacked");
            columnPacked.FieldName = "Packed";
            columnPacked.Name = "columnPacked";
            columnPacked.OptionsColumn.ReadOnly = true;
            columnPacked.SelectAllOnEnter = true;
            // 
            // columnCapacity
            // 
            columnCapacity.BoundedDataId = null;
            resources.ApplyResources(columnCapacity, "columnCapacity");
            columnCapacity.ColumnEdit = repositoryItemEditCapacity;
            columnCapacity.FieldName = "DisplayCapacity";
            columnCapacity.Name = "columnCapacity";
            columnCapacity.OptionsColumn.ReadOnly = true;
            columnCapacity.SelectAllOnEnter = true;
            // 
            // repositoryItemEditCapacity
            // 
            resources.ApplyResources(repositoryItemEditCapacity, "repositoryItemEditCapacity");
            repositoryItemEditCapacity.Name = "repositoryItemEditCapacity";
            // 
            // columnAmount
            // 
            columnAmount.BoundedDataId = "Amount";
            resources.ApplyResources(columnAmount, "columnAmount");
            columnAmount.ColumnEdit = textEditAmount;
            columnAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            columnAmount.FieldName = "Amount";
            columnAmount.Name = "columnAmount";
            columnAmount.SelectAllOnEnter = true;
            // 
            // textEditAmount
            // 
            resources.ApplyResources(textEditAmount, "textEditAmount");
            textEditAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEditAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEditAmount.Name = "textEditAmount";
            textEditAmount.EditValueChanging += textEditAmount_EditValueChanging;
            // 
            // columnVolume
            // 
            columnVolume.BoundedDataId = null;
            resources.ApplyResources(columnVolume, "columnVolume");
            columnVolume.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            columnVolume.FieldName = "Volume";
            columnVolume.Name = "columnVolume";
            columnVolume.OptionsColumn.ReadOnly = true;
            columnVolume.SelectAllOnEnter = true;
            columnVolume.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // columnActualAmount
            // 
            columnActualAmount.AllowCopy = false;
            columnActualAmount.BoundedDataId = null;
            resources.ApplyResources(columnActualAmount, "columnActualAmount");
            columnActualAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            columnActualAmount.FieldName = "RealActualAmount";
            columnActualAmount.Name = "columnActualAmount";
            columnActualAmount.OptionsColumn.ReadOnly = true;
            columnActualAmount.SelectAllOnEnter = true;
            columnActualAmount.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // columnActualVolume
            // 
            columnActualVolume.BoundedDataId = "";
            resources.ApplyResources(columnActualVolume, "columnActualVolume");
            columnActualVolume.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            columnActualVolume.FieldName = "ActualVolume";
            columnActualVolume.Name = "columnActualVolume";
            columnActualVolume.OptionsColumn.ReadOnly = true;
            columnActualVolume.SelectAllOnEnter = true;
            columnActualVolume.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // columnPrice
            // 
            columnPrice.BoundedDataId = "Price";
            resources.ApplyResources(columnPrice, "columnPrice");
            columnPrice.ColumnEdit = textEditDefaultTextEditor;
            columnPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            columnPrice.FieldName = "Price";
            columnPrice.Name = "columnPrice";
            columnPrice.OptionsColumn.ReadOnly = true;
            columnPrice.SelectAllOnEnter = true;
            // 
            // textEditDefaultTextEditor
            // 
            resources.ApplyResources(textEditDefaultTextEditor, "textEditDefaultTextEditor");
            textEditDefaultTextEditor.Name = "textEditDefaultTextEditor";
            // 
            // columnSum
            // 
            columnSum.BoundedDataId = null;
            resources.ApplyResources(columnSum, "columnSum");
            columnSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            columnSum.FieldName = "RealSum";
            columnSum.Name = "columnSum";
            columnSum.OptionsColumn.ReadOnly = true;
            columnSum.SelectAllOnEnter = true;
            columnSum.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // columnAlcoholClass
            // 
            columnAlcoholClass.BoundedDataId = null;
            resources.ApplyResources(columnAlcoholClass, "columnAlcoholClass");
            columnAlcoholClass.FieldName = "AlcoholClassText";
            columnAlcoholClass.Name = "columnAlcoholClass";
            columnAlcoholClass.OptionsColumn.ReadOnly = true;
            columnAlcoholClass.SelectAllOnEnter = true;
            // 
            // columnARegId
            // 
            columnARegId.BoundedDataId = "ARegId";
            resources.ApplyResources(columnARegId, "columnARegId");
            columnARegId.FieldName = "ARegId";
            columnARegId.Name = "columnARegId";
            columnARegId.OptionsColumn.ReadOnly = true;
            columnARegId.SelectAllOnEnter = true;
            // 
            // columnBRegId
            // 
            columnBRegId.AppearanceHeader.Options.UseFont = true;
            columnBRegId.AppearanceHeader.Options.UseTextOptions = true;
            columnBRegId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            columnBRegId.BoundedDataId = "BRegId";
            resources.ApplyResources(columnBRegId, "columnBRegId");
            columnBRegId.FieldName = "BRegId";
            columnBRegId.Name = "columnBRegId";
            columnBRegId.OptionsColumn.ReadOnly = true;
            columnBRegId.SelectAllOnEnter = true;
            // 
            // columnMarks
            // 
            columnMarks.BoundedDataId = null;
            resources.ApplyResources(columnMarks, "columnMarks");
            columnMarks.ColumnEdit = buttonEditMarks;
            columnMarks.FieldName = "MarkCount";
            columnMarks.Name = "columnMarks";
            columnMarks.SelectAllOnEnter = true;
            // 
            // buttonEditMarks
            // 
            resources.ApplyResources(buttonEditMarks, "buttonEditMarks");
            buttonEditMarks.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            buttonEditMarks.Name = "buttonEditMarks";
            buttonEditMarks.ButtonClick += buttonEditMarks_ButtonClick;
            // 
            // columnImporter
            // 
            columnImporter.BoundedDataId = "Importer";
            resources.ApplyResources(columnImporter, "columnImporter");
            columnImporter.FieldName = "Importer";
            columnImporter.Name = "columnImporter";
            columnImporter.OptionsColumn.ReadOnly = true;
            columnImporter.SelectAllOnEnter = true;
            // 
            // columnProductInfo
            // 
            columnProductInfo.BoundedDataId = "ProductInfo";
            resources.ApplyResources(columnProductInfo, "columnProductInfo");
            columnProductInfo.FieldName = "ProductInfo";
            columnProductInfo.Name = "columnProductInfo";
            columnProductInfo.SelectAllOnEnter = true;
            // 
            // popupGridMenu
            // 
            popupGridMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemProducerInfo),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemImporterInfo),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemCopy, true),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemCut),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemPaste),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemDelete, true)});
            popupGridMenu.Manager = barManager;
            popupGridMenu.Name = "popupGridMenu";
            // 
            // tableLayoutPanelFooter
            // 
            resources.ApplyResources(tableLayoutPanelFooter, "tableLayoutPanelFooter");
            tableLayoutPanelFooter.Controls.Add(labelSum, 1, 0);
            tableLayoutPanelFooter.Controls.Add(buttonsPanelControl, 2, 0);
            tableLayoutPanelFooter.Controls.Add(lableSumInfo, 0, 0);
            tableLayoutPanelFooter.Name = "tableLayoutPanelFooter";
            // 
            // tableLayoutPanelSuper
            // 
            resources.ApplyResources(tableLayoutPanelSuper, "tableLayoutPanelSuper");
            tableLayoutPanelSuper.Controls.Add(tableLayoutPanelFooter, 0, 2);
            tableLayoutPanelSuper.Controls.Add(gridControl, 0, 1);
            tableLayoutPanelSuper.Controls.Add(tableLayoutPanelHeader, 0, 0);
            tableLayoutPanelSuper.Name = "tableLayoutPanelSuper";
            // 
            // gridBandNum
            // 
            resources.ApplyResources(gridBandNum, "gridBandNum");
            gridBandNum.Columns.Add(columnNum);
            gridBandNum.VisibleIndex = 0;
            // 
            // gridBandEgaisAlcCode
            // 
            gridBandEgaisAlcCode.AppearanceHeader.Options.UseTextOptions = true;
            gridBandEgaisAlcCode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(gridBandEgaisAlcCode, "gridBandEgaisAlcCode");
            gridBandEgaisAlcCode.Columns.Add(columnEgaisAlcCode);
            gridBandEgaisAlcCode.VisibleIndex = 1;
            // 
            // gridBandEgaisProduct
            // 
            gridBandEgaisProduct.AppearanceHeader.Options.UseTextOptions = true;
            gridBandEgaisProduct.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(gridBandEgaisProduct, "gridBandEgaisProduct");
            gridBandEgaisProduct.Columns.Add(columnEgaisProduct);
            gridBandEgaisProduct.VisibleIndex = 2;
            // 
            // gridBandSupplierProductNum
            // 
            gridBandSupplierProductNum.AppearanceHeader.Options.UseTextOptions = true;
            gridBandSupplierProductNum.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(gridBandSupplierProductNum, "gridBandSupplierProductNum");
            gridBandSupplierProductNum.Columns.Add(columnSupplierProductNum);
            gridBandSupplierProductNum.OptionsBand.AllowMove = false;
            gridBandSupplierProductNum.OptionsBand.FixedWidth = true;
            gridBandSupplierProductNum.VisibleIndex = 3;
            // 
            // gridBandSupplierProduct
            // 
            gridBandSupplierProduct.AppearanceHeader.Options.UseTextOptions = true;
            gridBandSupplierProduct.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(gridBandSupplierProduct, "gridBandSupplierProduct");
            gridBandSupplierProduct.Columns.Add(columnSupplierProduct);
            gridBandSupplierProduct.OptionsBand.AllowMove = false;
            gridBandSupplierProduct.OptionsBand.FixedWidth = true;
            gridBandSupplierProduct.VisibleIndex = 4;
            // 
            // gridBandPrevBRegId
            // 
            gridBandPrevBRegId.AppearanceHeader.Options.UseFont = true;
            gridBandPrevBRegId.AppearanceHeader.Options.UseTextOptions = true;
            gridBandPrevBRegId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(gridBandPrevBRegId, "gridBandPrevBRegId");
            gridBandPrevBRegId.Columns.Add(columnPrevBRegId);
            gridBandPrevBRegId.VisibleIndex = 5;
            // 
            // gridBandProductCode
            // 
            resources.ApplyResources(gridBandProductCode, "gridBandProductCode");
            gridBandProductCode.Columns.Add(columnProductNum);
            gridBandProductCode.OptionsBand.AllowMove = false;
            gridBandProductCode.OptionsBand.FixedWidth = true;
            gridBandProductCode.VisibleIndex = 6;
            // 
            // gridBandProduct
            // 
            gridBandProduct.AppearanceHeader.Options.UseFont = true;
            gridBandProduct.AppearanceHeader.Options.UseTextOptions = true;
            gridBandProduct.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(gridBandProduct, "gridBandProduct");
            gridBandProduct.Columns.Add(columnProduct);
            gridBandProduct.VisibleIndex = 7;
            // 
            // gridBandContainer
            // 
            gridBandContainer.AppearanceHeader.Options.UseTextOptions = true;
            gridBandContainer.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(gridBandContainer, "gridBandContainer");
            gridBandContainer.Columns.Add(columnContainer);
            gridBandContainer.VisibleIndex = 8;
            // 
            // gridBandPacked
            // 
            resources.ApplyResources(gridBandPacked, "gridBandPacked");
            gridBandPacked.Columns.Add(columnPacked);
            gridBandPacked.VisibleIndex = 9;
            // 
            // gridBandCapacity
            // 
            gridBandCapacity.AppearanceHeader.Options.UseTextOptions = true;
            gridBandCapacity.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(gridBandCapacity, "gridBandCapacity");
            gridBandCapacity.Columns.Add(columnCapacity);
            gridBandCapacity.VisibleIndex = 10;
            // 
            // gridBandAmountGroup
            // 
            gridBandAmountGroup.AppearanceHeader.Font = (System.Drawing.Font)resources.GetObject("gridBandAmountGroup.AppearanceHeader.Font");
            gridBandAmountGroup.AppearanceHeader.Options.UseFont = true;
            resources.ApplyResources(gridBandAmountGroup, "gridBandAmountGroup");
            gridBandAmountGroup.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            gridBandAmount,
            gridBandVolume,
            gridBandActualAmount,
            gridBandActualVolume});
            gridBandAmountGroup.VisibleIndex = 11;
            // 
            // gridBandAmount
            // 
            gridBandAmount.AppearanceHeader.Font = (System.Drawing.Font)resources.GetObject("gridBandAmount.AppearanceHeader.Font");
            gridBandAmount.AppearanceHeader.Options.UseFont = true;
            gridBandAmount.AppearanceHeader.Options.UseTextOptions = true;
            gridBandAmount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(gridBandAmount, "gridBandAmount");
            gridBandAmount.Columns.Add(columnAmount);
            gridBandAmount.VisibleIndex = 0;
            // 
            // gridBandVolume
            // 
            resources.ApplyResources(gridBandVolume, "gridBandVolume");
            gridBandVolume.Columns.Add(columnVolume);
            gridBandVolume.VisibleIndex = 1;
            // 
            // gridBandActualAmount
            // 
            gridBandActualAmount.AppearanceHeader.Options.UseTextOptions = true;
            gridBandActualAmount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(gridBandActualAmount, "gridBandActualAmount");
            gridBandActualAmount.Columns.Add(columnActualAmount);
            gridBandActualAmount.VisibleIndex = 2;
            // 
            // gridBandActualVolume
            // 
            gridBandActualVolume.AppearanceHeader.Options.UseTextOptions = true;
            gridBandActualVolume.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(gridBandActualVolume, "gridBandActualVolume");
            gridBandActualVolume.Columns.Add(columnActualVolume);
            gridBandActualVolume.VisibleIndex = 3;
            // 
            // gridBandPrice
            // 
            resources.ApplyResources(gridBandPrice, "gridBandPrice");
            gridBandPrice.Columns.Add(columnPrice);
            gridBandPrice.VisibleIndex = 12;
            // 
            // gridBandSum
            // 
            resources.ApplyResources(gridBandSum, "gridBandSum");
            gridBandSum.Columns.Add(columnSum);
            gridBandSum.VisibleIndex = 13;
            // 
            // gridBandAlcoholClass
            // 
            gridBandAlcoholClass.AppearanceHeader.Options.UseTextOptions = true;
            gridBandAlcoholClass.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(gridBandAlcoholClass, "gridBandAlcoholClass");
            gridBandAlcoholClass.Columns.Add(columnAlcoholClass);
            gridBandAlcoholClass.VisibleIndex = 14;
            // 
            // gridBandARegId
            // 
            gridBandARegId.AppearanceHeader.Options.UseFont = true;
            gridBandARegId.AppearanceHeader.Options.UseTextOptions = true;
            gridBandARegId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(gridBandARegId, "gridBandARegId");
            gridBandARegId.Columns.Add(columnARegId);
            gridBandARegId.VisibleIndex = 15;
            // 
            // gridBandBRegId
            // 
            gridBandBRegId.AppearanceHeader.Options.UseFont = true;
            gridBandBRegId.AppearanceHeader.Options.UseTextOptions = true;
            gridBandBRegId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(gridBandBRegId, "gridBandBRegId");
            gridBandBRegId.Columns.Add(columnBRegId);
            gridBandBRegId.VisibleIndex = 16;
            // 
            // gridBandProductInfo
            // 
            resources.ApplyResources(gridBandProductInfo, "gridBandProductInfo");
            gridBandProductInfo.VisibleIndex = -1;
            // 
            // gridBandMarks
            // 
            resources.ApplyResources(gridBandMarks, "gridBandMarks");
            gridBandMarks.Columns.Add(columnMarks);
            gridBandMarks.VisibleIndex = 17;
            // 
            // gridBandImporter
            // 
            resources.ApplyResources(gridBandImporter, "gridBandImporter");
            gridBandImporter.Columns.Add(columnImporter);
            gridBandImporter.VisibleIndex = 18;
            // 
            // EgaisOutgoingInvoiceForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tableLayoutPanelSuper);
            Name = "EgaisOutgoingInvoiceForm";
            tableLayoutPanelHeader.ResumeLayout(false);
            tableLayoutPanelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)memoRecipientComment.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditIncomingDocumentNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditDateIncoming.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditDateIncoming.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)completionRecipient.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)memoComment.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditDocumentNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditShippingDateTime.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditShippingDateTime.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditWbDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditWbDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditEgaisWbRegId.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)completionCounteragent.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)memoBuyerComment.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenuActions).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenuAdditionalInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)completionEgaisAlcCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)completionEgaisProduct).EndInit();
            ((System.ComponentModel.ISupportInitialize)completionSupplierProductNum).EndInit();
            ((System.ComponentModel.ISupportInitialize)completionSupplierProduct).EndInit();
            ((System.ComponentModel.ISupportInitialize)completionBRegId).EndInit();
            ((System.ComponentModel.ISupportInitialize)completionProductNum).EndInit();
            ((System.ComponentModel.ISupportInitialize)completionProduct).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxContainer).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemEditCapacity).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditDefaultTextEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)buttonEditMarks).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupGridMenu).EndInit();
            tableLayoutPanelFooter.ResumeLayout(false);
            tableLayoutPanelFooter.PerformLayout();
            tableLayoutPanelSuper.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
