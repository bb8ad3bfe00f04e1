using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.Buttons;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Controls.DropDownMemo;

namespace Brarovo.UI.Egais.Invoices
{
    public partial class EgaisIncomingInvoiceForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EgaisIncomingInvoiceForm));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tableLayoutPanelHeader = new System.Windows.Forms.TableLayoutPanel();
            this.labelMarkConfirm = new DevExpress.XtraEditors.LabelControl();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            this.memoSupplierComment = new Brarovo.UI.Common.Controls.DropDownMemo.DropDownMemo();
            this.labelSupplierComment = new DevExpress.XtraEditors.LabelControl();
            this.labelIncomingEgaisDocNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEditEgaisDocNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelShippingDateTime = new DevExpress.XtraEditors.LabelControl();
            this.labelEgaisCreationDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEditShippingDateTime = new Brarovo.UI.Common.BrarovoDateEdit();
            this.dateEditEgaisCreationDate = new Brarovo.UI.Common.BrarovoDateEdit();
            this.lblEgaisWbRegId = new DevExpress.XtraEditors.LabelControl();
            this.textEditEgaisWbRegId = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.labelSupplier = new DevExpress.XtraEditors.LabelControl();
            this.completionSupplier = new Brarovo.UI.Common.BrarovoCompletion();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.labelIncomingDocNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEditIncomingDocNum = new DevExpress.XtraEditors.TextEdit();
            this.labelDateIncoming = new DevExpress.XtraEditors.LabelControl();
            this.dateEditDateIncoming = new DevExpress.XtraEditors.DateEdit();
            this.labelComment = new DevExpress.XtraEditors.LabelControl();
            this.memoComment = new Brarovo.UI.Common.Controls.DropDownMemo.DropDownMemo();
            this.dropDownButtonAdditionalInfo = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonEgaisTransportInfo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonEgaisRecipientInfo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonEgaisShipperInfo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonEgaisSupplierInfo = new DevExpress.XtraBars.BarButtonItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barButtonItemConfirm = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemReject = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonProducerInfo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonImporterInfo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCreateProducer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCreateImporter = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonICopy = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMakeTransferToShop = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMakeShopWriteoff = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMakeOutgoingInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOpenMarkConfirm = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemApplyMarkConfirm = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRequestRepeal = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAllowEdit = new DevExpress.XtraBars.BarButtonItem();
            this.egaisStatusLabel = new Brarovo.UI.Egais.Controls.EgaisStatusLabel();
            this.buttonAction = new DevExpress.XtraEditors.DropDownButton();
            this.popupActionMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.dropDownButtonMarkConfirm = new DevExpress.XtraEditors.DropDownButton();
            this.popupMarkConfirm = new DevExpress.XtraBars.PopupMenu(this.components);
            this.checkEditUseMarkConfirmData = new DevExpress.XtraEditors.CheckEdit();
            this.labelSum = new DevExpress.XtraEditors.LabelControl();
            this.buttonsPanelControl = new Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl();
            this.lableSumInfo = new DevExpress.XtraEditors.LabelControl();
            this.gridControl = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridView();
            this.gridBandNum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnNum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandARegId = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnARegId = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandEgaisAlcCode = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnEgaisAlcCode = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandEgaisProduct = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnEgaisProduct = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandSupplierProductNum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnSupplierProductNum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.completionSupplierProductNum = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.gridBandSupplierProduct = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnSupplierProduct = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.completionSupplierProduct = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.gridBandProductCode = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnProductNum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.completionProductNum = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.gridBandProduct = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnProduct = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.completionProduct = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.gridBandContainer = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnContainer = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.comboBoxContainer = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridBandPacked = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnPacked = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandCapacity = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnCapacity = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.textEditCapacity = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridBandAmountGroup = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandAmount = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnAmount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandVolume = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnVolume = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandActualAmount = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnActualAmount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.textEditActualAmount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridBandActualVolume = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnActualVolume = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandPrice = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnPrice = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandSum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnSum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandAlcoholClass = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnAlcoholClass = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandBRegId = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnBRegId = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandMarks = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnMarks = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.buttonEditMarks = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridBandProducer = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnProducer = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandImporter = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnImporter = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandProductInfo = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnProductInfo = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.comboBoxProducer = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.popupGridMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.tableLayoutPanelBottom = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoSupplierComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEgaisDocNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditShippingDateTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditShippingDateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEgaisCreationDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEgaisCreationDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEgaisWbRegId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIncomingDocNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateIncoming.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateIncoming.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupActionMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMarkConfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseMarkConfirmData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionSupplierProductNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionSupplierProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionProductNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCapacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditActualAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditMarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxProducer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupGridMenu)).BeginInit();
            this.tableLayoutPanelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelHeader
            // 
            resources.ApplyResources(this.tableLayoutPanelHeader, "tableLayoutPanelHeader");
            this.tableLayoutPanelHeader.Controls.Add(this.labelMarkConfirm, 0, 5);
            this.tableLayoutPanelHeader.Controls.Add(this.excelExportControl, 6, 0);
            this.tableLayoutPanelHeader.Controls.Add(this.memoSupplierComment, 2, 3);
            this.tableLayoutPanelHeader.Controls.Add(this.labelSupplierComment, 0, 3);
            this.tableLayoutPanelHeader.Controls.Add(this.labelIncomingEgaisDocNumber, 0, 0);
            this.tableLayoutPanelHeader.Controls.Add(this.textEditEgaisDocNumber, 2, 0);
            this.tableLayoutPanelHeader.Controls.Add(this.labelShippingDateTime, 0, 2);
            this.tableLayoutPanelHeader.Controls.Add(this.labelEgaisCreationDate, 0, 1);
            this.tableLayoutPanelHeader.Controls.Add(this.dateEditShippingDateTime, 2, 2);
            this.tableLayoutPanelHeader.Controls.Add(this.dateEditEgaisCreationDate, 2, 1);
            this.tableLayoutPanelHeader.Controls.Add(this.lblEgaisWbRegId, 0, 4);
            this.tableLayoutPanelHeader.Controls.Add(this.textEditEgaisWbRegId, 2, 4);
            this.tableLayoutPanelHeader.Controls.Add(this.labelSupplier, 3, 0);
            this.tableLayoutPanelHeader.Controls.Add(this.completionSupplier, 4, 0);
            this.tableLayoutPanelHeader.Controls.Add(this.labelIncomingDocNumber, 3, 1);
            this.tableLayoutPanelHeader.Controls.Add(this.textEditIncomingDocNum, 4, 1);
            this.tableLayoutPanelHeader.Controls.Add(this.labelDateIncoming, 3, 2);
            this.tableLayoutPanelHeader.Controls.Add(this.dateEditDateIncoming, 4, 2);
            this.tableLayoutPanelHeader.Controls.Add(this.labelComment, 3, 3);
            this.tableLayoutPanelHeader.Controls.Add(this.memoComment, 4, 3);
            this.tableLayoutPanelHeader.Controls.Add(this.dropDownButtonAdditionalInfo, 4, 4);
            this.tableLayoutPanelHeader.Controls.Add(this.egaisStatusLabel, 5, 1);
            this.tableLayoutPanelHeader.Controls.Add(this.buttonAction, 6, 1);
            this.tableLayoutPanelHeader.Controls.Add(this.dropDownButtonMarkConfirm, 2, 5);
            this.tableLayoutPanelHeader.Controls.Add(this.checkEditUseMarkConfirmData, 3, 5);
            this.tableLayoutPanelHeader.Name = "tableLayoutPanelHeader";
            // 
            // labelMarkConfirm
            // 
            resources.ApplyResources(this.labelMarkConfirm, "labelMarkConfirm");
            this.tableLayoutPanelHeader.SetColumnSpan(this.labelMarkConfirm, 2);
            this.labelMarkConfirm.Name = "labelMarkConfirm";
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.Name = "excelExportControl";
            // 
            // memoSupplierComment
            // 
            resources.ApplyResources(this.memoSupplierComment, "memoSupplierComment");
            this.memoSupplierComment.EditText = null;
            this.memoSupplierComment.Name = "memoSupplierComment";
            this.memoSupplierComment.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("memoSupplierComment.Properties.AppearanceReadOnly.BackColor")));
            this.memoSupplierComment.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.memoSupplierComment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("memoSupplierComment.Properties.Buttons"))))});
            this.memoSupplierComment.Properties.ReadOnly = true;
            this.memoSupplierComment.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.memoSupplierComment.Properties.ShowIcon = false;
            // 
            // labelSupplierComment
            // 
            resources.ApplyResources(this.labelSupplierComment, "labelSupplierComment");
            this.tableLayoutPanelHeader.SetColumnSpan(this.labelSupplierComment, 2);
            this.labelSupplierComment.Name = "labelSupplierComment";
            // 
            // labelIncomingEgaisDocNumber
            // 
            resources.ApplyResources(this.labelIncomingEgaisDocNumber, "labelIncomingEgaisDocNumber");
            this.tableLayoutPanelHeader.SetColumnSpan(this.labelIncomingEgaisDocNumber, 2);
            this.labelIncomingEgaisDocNumber.Name = "labelIncomingEgaisDocNumber";
            // 
            // textEditEgaisDocNumber
            // 
            resources.ApplyResources(this.textEditEgaisDocNumber, "textEditEgaisDocNumber");
            this.textEditEgaisDocNumber.Name = "textEditEgaisDocNumber";
            this.textEditEgaisDocNumber.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditEgaisDocNumber.Properties.AppearanceReadOnly.BackColor")));
            this.textEditEgaisDocNumber.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEditEgaisDocNumber.Properties.MaxLength = 20;
            this.textEditEgaisDocNumber.Properties.ReadOnly = true;
            // 
            // labelShippingDateTime
            // 
            resources.ApplyResources(this.labelShippingDateTime, "labelShippingDateTime");
            this.tableLayoutPanelHeader.SetColumnSpan(this.labelShippingDateTime, 2);
            this.labelShippingDateTime.Name = "labelShippingDateTime";
            // 
            // labelEgaisCreationDate
            // 
            resources.ApplyResources(this.labelEgaisCreationDate, "labelEgaisCreationDate");
            this.tableLayoutPanelHeader.SetColumnSpan(this.labelEgaisCreationDate, 2);
            this.labelEgaisCreationDate.Name = "labelEgaisCreationDate";
            // 
            // dateEditShippingDateTime
            // 
            resources.ApplyResources(this.dateEditShippingDateTime, "dateEditShippingDateTime");
            this.dateEditShippingDateTime.Name = "dateEditShippingDateTime";
            this.dateEditShippingDateTime.Properties.AllowNull = true;
            this.dateEditShippingDateTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditShippingDateTime.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dateEditShippingDateTime.Properties.Appearance.BackColor")));
            this.dateEditShippingDateTime.Properties.Appearance.Options.UseBackColor = true;
            this.dateEditShippingDateTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditShippingDateTime.Properties.CurrentPeriodOnly = true;
            this.dateEditShippingDateTime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dateEditShippingDateTime.Properties.KeepCurrentValueOnReset = true;
            this.dateEditShippingDateTime.Properties.KeepTimeOnTodayButtonPressed = true;
            this.dateEditShippingDateTime.Properties.Mask.EditMask = resources.GetString("dateEditShippingDateTime.Properties.Mask.EditMask");
            this.dateEditShippingDateTime.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateEditShippingDateTime.Properties.Mask.MaskType")));
            this.dateEditShippingDateTime.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateEditShippingDateTime.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dateEditShippingDateTime.Properties.ReadOnly = true;
            this.dateEditShippingDateTime.Properties.ShowClearButton = false;
            this.dateEditShippingDateTime.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.dateEditShippingDateTime.Properties.ShowPopupShadow = false;
            this.dateEditShippingDateTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // dateEditEgaisCreationDate
            // 
            resources.ApplyResources(this.dateEditEgaisCreationDate, "dateEditEgaisCreationDate");
            this.dateEditEgaisCreationDate.Name = "dateEditEgaisCreationDate";
            this.dateEditEgaisCreationDate.Properties.AllowNull = true;
            this.dateEditEgaisCreationDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditEgaisCreationDate.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dateEditEgaisCreationDate.Properties.Appearance.BackColor")));
            this.dateEditEgaisCreationDate.Properties.Appearance.Options.UseBackColor = true;
            this.dateEditEgaisCreationDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditEgaisCreationDate.Properties.CurrentPeriodOnly = true;
            this.dateEditEgaisCreationDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dateEditEgaisCreationDate.Properties.KeepCurrentValueOnReset = true;
            this.dateEditEgaisCreationDate.Properties.KeepTimeOnTodayButtonPressed = true;
            this.dateEditEgaisCreationDate.Properties.Mask.EditMask = resources.GetString("dateEditEgaisCreationDate.Properties.Mask.EditMask");
            this.dateEditEgaisCreationDate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateEditEgaisCreationDate.Properties.Mask.MaskType")));
            this.dateEditEgaisCreationDate.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateEditEgaisCreationDate.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dateEditEgaisCreationDate.Properties.ReadOnly = true;
            this.dateEditEgaisCreationDate.Properties.ShowClearButton = false;
            this.dateEditEgaisCreationDate.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.dateEditEgaisCreationDate.Properties.ShowPopupShadow = false;
            this.dateEditEgaisCreationDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // lblEgaisWbRegId
            // 
            resources.ApplyResources(this.lblEgaisWbRegId, "lblEgaisWbRegId");
            this.tableLayoutPanelHeader.SetColumnSpan(this.lblEgaisWbRegId, 2);
            this.lblEgaisWbRegId.Name = "lblEgaisWbRegId";
            // 
            // textEditEgaisWbRegId
            // 
            resources.ApplyResources(this.textEditEgaisWbRegId, "textEditEgaisWbRegId");
            this.textEditEgaisWbRegId.DisableValidationOnLostFocus = false;
            this.textEditEgaisWbRegId.Name = "textEditEgaisWbRegId";
            this.textEditEgaisWbRegId.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditEgaisWbRegId.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditEgaisWbRegId.Properties.Appearance.BackColor")));
            this.textEditEgaisWbRegId.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEgaisWbRegId.Properties.MaxLength = 50;
            this.textEditEgaisWbRegId.Properties.ReadOnly = true;
            // 
            // labelSupplier
            // 
            resources.ApplyResources(this.labelSupplier, "labelSupplier");
            this.labelSupplier.Name = "labelSupplier";
            // 
            // completionSupplier
            // 
            resources.ApplyResources(this.completionSupplier, "completionSupplier");
            this.completionSupplier.EnterMoveNextControl = true;
            this.completionSupplier.Name = "completionSupplier";
            this.completionSupplier.Properties.AddIfNotExists = false;
            this.completionSupplier.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionSupplier.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("completionSupplier.Properties.Appearance.BackColor")));
            this.completionSupplier.Properties.Appearance.Options.UseBackColor = true;
            this.completionSupplier.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("completionSupplier.Properties.AppearanceReadOnly.BackColor")));
            this.completionSupplier.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.completionSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionSupplier.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionSupplier.Properties.Buttons1"))), resources.GetString("completionSupplier.Properties.Buttons2"), ((int)(resources.GetObject("completionSupplier.Properties.Buttons3"))), ((bool)(resources.GetObject("completionSupplier.Properties.Buttons4"))), ((bool)(resources.GetObject("completionSupplier.Properties.Buttons5"))), ((bool)(resources.GetObject("completionSupplier.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionSupplier.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionSupplier.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("completionSupplier.Properties.Buttons9"), resources.GetObject("completionSupplier.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionSupplier.Properties.Buttons11"))), ((bool)(resources.GetObject("completionSupplier.Properties.Buttons12"))))});
            this.completionSupplier.Properties.CurrentObject = null;
            this.completionSupplier.Properties.DataModel = null;
            this.completionSupplier.Properties.DropDownRows = 13;
            this.completionSupplier.Properties.ExactNameDeletedITemsShow = true;
            this.completionSupplier.Properties.FirstColumnWidth = 20;
            this.completionSupplier.Properties.HotTrackItems = false;
            this.completionSupplier.Properties.ImmediatePopup = true;
            this.completionSupplier.Properties.NullText = resources.GetString("completionSupplier.Properties.NullText");
            this.completionSupplier.Properties.ShowAddButton = true;
            this.completionSupplier.Properties.ShowEditButton = true;
            this.completionSupplier.Properties.ShowFooter = false;
            this.completionSupplier.Properties.ShowHeader = false;
            this.completionSupplier.Properties.ShowPopupShadow = false;
            this.completionSupplier.Properties.SortData = true;
            this.completionSupplier.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionSupplier.Properties.ValidateOnEnterKey = true;
            this.completionSupplier.ToolTipController = this.toolTipController;
            this.completionSupplier.EditValueChanged += new System.EventHandler(this.completionSupplier_EditValueChanged);
            // 
            // toolTipController
            // 
            this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
            // 
            // labelIncomingDocNumber
            // 
            resources.ApplyResources(this.labelIncomingDocNumber, "labelIncomingDocNumber");
            this.labelIncomingDocNumber.Name = "labelIncomingDocNumber";
            // 
            // textEditIncomingDocNum
            // 
            resources.ApplyResources(this.textEditIncomingDocNum, "textEditIncomingDocNum");
            this.textEditIncomingDocNum.Name = "textEditIncomingDocNum";
            this.textEditIncomingDocNum.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditIncomingDocNum.Properties.Appearance.BackColor")));
            this.textEditIncomingDocNum.Properties.Appearance.Options.UseBackColor = true;
            this.textEditIncomingDocNum.Properties.Mask.EditMask = resources.GetString("textEditIncomingDocNum.Properties.Mask.EditMask");
            this.textEditIncomingDocNum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditIncomingDocNum.Properties.Mask.MaskType")));
            this.textEditIncomingDocNum.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditIncomingDocNum.Properties.Mask.ShowPlaceHolders")));
            this.textEditIncomingDocNum.Properties.MaxLength = 25;
            this.textEditIncomingDocNum.ToolTipController = this.toolTipController;
            this.textEditIncomingDocNum.EditValueChanged += new System.EventHandler(this.textEditIncomingDocNum_EditValueChanged);
            // 
            // labelDateIncoming
            // 
            resources.ApplyResources(this.labelDateIncoming, "labelDateIncoming");
            this.labelDateIncoming.Name = "labelDateIncoming";
            // 
            // dateEditDateIncoming
            // 
            resources.ApplyResources(this.dateEditDateIncoming, "dateEditDateIncoming");
            this.dateEditDateIncoming.Name = "dateEditDateIncoming";
            this.dateEditDateIncoming.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditDateIncoming.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditDateIncoming.Properties.Buttons"))))});
            this.dateEditDateIncoming.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditDateIncoming.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dateEditDateIncoming.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateEditDateIncoming.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dateEditDateIncoming.Properties.ShowPopupShadow = false;
            this.dateEditDateIncoming.ToolTipController = this.toolTipController;
            this.dateEditDateIncoming.EditValueChanged += new System.EventHandler(this.dateEditDateIncoming_EditValueChanged);
            // 
            // labelComment
            // 
            resources.ApplyResources(this.labelComment, "labelComment");
            this.labelComment.Name = "labelComment";
            // 
            // memoComment
            // 
            resources.ApplyResources(this.memoComment, "memoComment");
            this.memoComment.EditText = null;
            this.memoComment.Name = "memoComment";
            this.memoComment.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("memoComment.Properties.AppearanceReadOnly.BackColor")));
            this.memoComment.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.memoComment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("memoComment.Properties.Buttons"))))});
            this.memoComment.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.memoComment.Properties.ShowIcon = false;
            this.memoComment.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // 
            // dropDownButtonAdditionalInfo
            // 
            this.dropDownButtonAdditionalInfo.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            this.dropDownButtonAdditionalInfo.DropDownControl = this.popupMenu;
            resources.ApplyResources(this.dropDownButtonAdditionalInfo, "dropDownButtonAdditionalInfo");
            this.dropDownButtonAdditionalInfo.Name = "dropDownButtonAdditionalInfo";
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonEgaisTransportInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonEgaisRecipientInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonEgaisShipperInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonEgaisSupplierInfo)});
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            // 
            // barButtonEgaisTransportInfo
            // 
            resources.ApplyResources(this.barButtonEgaisTransportInfo, "barButtonEgaisTransportInfo");
            this.barButtonEgaisTransportInfo.Id = 0;
            this.barButtonEgaisTransportInfo.Name = "barButtonEgaisTransportInfo";
            this.barButtonEgaisTransportInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonEgaisTransportInfo_ItemClick);
            // 
            // barButtonEgaisRecipientInfo
            // 
            resources.ApplyResources(this.barButtonEgaisRecipientInfo, "barButtonEgaisRecipientInfo");
            this.barButtonEgaisRecipientInfo.Id = 2;
            this.barButtonEgaisRecipientInfo.Name = "barButtonEgaisRecipientInfo";
            this.barButtonEgaisRecipientInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonEgaisRecipientInfo_ItemClick);
            // 
            // barButtonEgaisShipperInfo
            // 
            resources.ApplyResources(this.barButtonEgaisShipperInfo, "barButtonEgaisShipperInfo");
            this.barButtonEgaisShipperInfo.Id = 1;
            this.barButtonEgaisShipperInfo.Name = "barButtonEgaisShipperInfo";
            this.barButtonEgaisShipperInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonEgaisShipperInfo_ItemClick);
            // 
            // barButtonEgaisSupplierInfo
            // 
            resources.ApplyResources(this.barButtonEgaisSupplierInfo, "barButtonEgaisSupplierInfo");
            this.barButtonEgaisSupplierInfo.Id = 3;
            this.barButtonEgaisSupplierInfo.Name = "barButtonEgaisSupplierInfo";
            this.barButtonEgaisSupplierInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonEgaisSupplierInfo_ItemClick);
            // 
            // barManager
            // 
            this.barManager.DockingEnabled = false;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonEgaisTransportInfo,
            this.barButtonEgaisShipperInfo,
            this.barButtonEgaisRecipientInfo,
            this.barButtonEgaisSupplierInfo,
            this.barButtonItemConfirm,
            this.barButtonItemReject,
            this.barButtonProducerInfo,
            this.barButtonImporterInfo,
            this.barButtonCreateProducer,
            this.barButtonCreateImporter,
            this.barButtonICopy,
            this.barButtonMakeTransferToShop,
            this.barButtonMakeShopWriteoff,
            this.barButtonItemMakeOutgoingInvoice,
            this.barButtonItemOpenMarkConfirm,
            this.barButtonItemApplyMarkConfirm,
            this.barButtonItemRequestRepeal,
            this.barButtonItemAllowEdit});
            this.barManager.MaxItemId = 18;
            // 
            // barButtonItemConfirm
            // 
            resources.ApplyResources(this.barButtonItemConfirm, "barButtonItemConfirm");
            this.barButtonItemConfirm.Id = 4;
            this.barButtonItemConfirm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemConfirm.ImageOptions.Image")));
            this.barButtonItemConfirm.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemConfirm.ImageOptions.LargeImage")));
            this.barButtonItemConfirm.Name = "barButtonItemConfirm";
            this.barButtonItemConfirm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemConfirm_ItemClick);
            // 
            // barButtonItemReject
            // 
            resources.ApplyResources(this.barButtonItemReject, "barButtonItemReject");
            this.barButtonItemReject.Id = 5;
            this.barButtonItemReject.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemReject.ImageOptions.Image")));
            this.barButtonItemReject.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemReject.ImageOptions.LargeImage")));
            this.barButtonItemReject.Name = "barButtonItemReject";
            this.barButtonItemReject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemReject_ItemClick);
            // 
            // barButtonProducerInfo
            // 
            resources.ApplyResources(this.barButtonProducerInfo, "barButtonProducerInfo");
            this.barButtonProducerInfo.Id = 6;
            this.barButtonProducerInfo.Name = "barButtonProducerInfo";
            this.barButtonProducerInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonProducerInfo_ItemClick);
            // 
            // barButtonImporterInfo
            // 
            resources.ApplyResources(this.barButtonImporterInfo, "barButtonImporterInfo");
            this.barButtonImporterInfo.Id = 7;
            this.barButtonImporterInfo.Name = "barButtonImporterInfo";
            this.barButtonImporterInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonImporterInfo_ItemClick);
            // 
            // barButtonCreateProducer
            // 
            resources.ApplyResources(this.barButtonCreateProducer, "barButtonCreateProducer");
            this.barButtonCreateProducer.Id = 8;
            this.barButtonCreateProducer.Name = "barButtonCreateProducer";
            this.barButtonCreateProducer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCreateProducer_ItemClick);
            // 
            // barButtonCreateImporter
            // 
            resources.ApplyResources(this.barButtonCreateImporter, "barButtonCreateImporter");
            this.barButtonCreateImporter.Id = 9;
            this.barButtonCreateImporter.Name = "barButtonCreateImporter";
            this.barButtonCreateImporter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCreateImporter_ItemClick);
            // 
            // barButtonICopy
            // 
            resources.ApplyResources(this.barButtonICopy, "barButtonICopy");
            this.barButtonICopy.Id = 10;
            this.barButtonICopy.Name = "barButtonICopy";
            this.barButtonICopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonICopy_ItemClick);
            // 
            // barButtonMakeTransferToShop
            // 
            resources.ApplyResources(this.barButtonMakeTransferToShop, "barButtonMakeTransferToShop");
            this.barButtonMakeTransferToShop.Id = 11;
            this.barButtonMakeTransferToShop.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonMakeTransferToShop.ImageOptions.Image")));
            this.barButtonMakeTransferToShop.Name = "barButtonMakeTransferToShop";
            this.barButtonMakeTransferToShop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonMakeTransferToShop_ItemClick);
            // 
            // barButtonMakeShopWriteoff
            // 
            resources.ApplyResources(this.barButtonMakeShopWriteoff, "barButtonMakeShopWriteoff");
            this.barButtonMakeShopWriteoff.Id = 12;
            this.barButtonMakeShopWriteoff.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonMakeShopWriteoff.ImageOptions.Image")));
            this.barButtonMakeShopWriteoff.Name = "barButtonMakeShopWriteoff";
            this.barButtonMakeShopWriteoff.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonMakeShopWriteoff_ItemClick);
            // 
            // barButtonItemMakeOutgoingInvoice
            // 
            resources.ApplyResources(this.barButtonItemMakeOutgoingInvoice, "barButtonItemMakeOutgoingInvoice");
            this.barButtonItemMakeOutgoingInvoice.Id = 13;
            this.barButtonItemMakeOutgoingInvoice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemMakeOutgoingInvoice.ImageOptions.Image")));
            this.barButtonItemMakeOutgoingInvoice.Name = "barButtonItemMakeOutgoingInvoice";
            this.barButtonItemMakeOutgoingInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMakeOutgoingInvoice_ItemClick);
            // 
            // barButtonItemOpenMarkConfirm
            // 
            resources.ApplyResources(this.barButtonItemOpenMarkConfirm, "barButtonItemOpenMarkConfirm");
            this.barButtonItemOpenMarkConfirm.Id = 14;
            this.barButtonItemOpenMarkConfirm.Name = "barButtonItemOpenMarkConfirm";
            this.barButtonItemOpenMarkConfirm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOpenMarkConfirm_ItemClick);
            // 
            // barButtonItemApplyMarkConfirm
            // 
            resources.ApplyResources(this.barButtonItemApplyMarkConfirm, "barButtonItemApplyMarkConfirm");
            this.barButtonItemApplyMarkConfirm.Id = 15;
            this.barButtonItemApplyMarkConfirm.Name = "barButtonItemApplyMarkConfirm";
            this.barButtonItemApplyMarkConfirm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemApplyMarkConfirm_ItemClick);
            // 
            // barButtonItemRequestRepeal
            // 
            resources.ApplyResources(this.barButtonItemRequestRepeal, "barButtonItemRequestRepeal");
            this.barButtonItemRequestRepeal.Id = 16;
            this.barButtonItemRequestRepeal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemRequestRepeal.ImageOptions.Image")));
            this.barButtonItemRequestRepeal.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemRequestRepeal.ImageOptions.LargeImage")));
            this.barButtonItemRequestRepeal.Name = "barButtonItemRequestRepeal";
            this.barButtonItemRequestRepeal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRequestRepeal_ItemClick);
            // 
            // barButtonItemAllowEdit
            // 
            resources.ApplyResources(this.barButtonItemAllowEdit, "barButtonItemAllowEdit");
            this.barButtonItemAllowEdit.Id = 17;
            this.barButtonItemAllowEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemAllowEdit.ImageOptions.Image")));
            this.barButtonItemAllowEdit.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemAllowEdit.ImageOptions.LargeImage")));
            this.barButtonItemAllowEdit.Name = "barButtonItemAllowEdit";
            this.barButtonItemAllowEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAllowEdit_ItemClick);
            // 
            // egaisStatusLabel
            // 
            this.egaisStatusLabel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("egaisStatusLabel.Appearance.BackColor")));
            this.egaisStatusLabel.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.egaisStatusLabel, "egaisStatusLabel");
            this.egaisStatusLabel.Document = null;
            this.egaisStatusLabel.Name = "egaisStatusLabel";
            this.tableLayoutPanelHeader.SetRowSpan(this.egaisStatusLabel, 3);
            // 
            // buttonAction
            // 
            resources.ApplyResources(this.buttonAction, "buttonAction");
            this.buttonAction.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            this.buttonAction.DropDownControl = this.popupActionMenu;
            this.buttonAction.MenuManager = this.barManager;
            this.buttonAction.Name = "buttonAction";
            // 
            // popupActionMenu
            // 
            this.popupActionMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMakeTransferToShop),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMakeShopWriteoff),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMakeOutgoingInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRequestRepeal),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAllowEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemConfirm, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReject)});
            this.popupActionMenu.Manager = this.barManager;
            this.popupActionMenu.Name = "popupActionMenu";
            this.popupActionMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupActionMenu_BeforePopup);
            // 
            // dropDownButtonMarkConfirm
            // 
            resources.ApplyResources(this.dropDownButtonMarkConfirm, "dropDownButtonMarkConfirm");
            this.dropDownButtonMarkConfirm.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            this.dropDownButtonMarkConfirm.DropDownControl = this.popupMarkConfirm;
            this.dropDownButtonMarkConfirm.Name = "dropDownButtonMarkConfirm";
            // 
            // popupMarkConfirm
            // 
            this.popupMarkConfirm.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOpenMarkConfirm),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemApplyMarkConfirm)});
            this.popupMarkConfirm.Manager = this.barManager;
            this.popupMarkConfirm.Name = "popupMarkConfirm";
            this.popupMarkConfirm.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMarkConfirm_BeforePopup);
            // 
            // checkEditUseMarkConfirmData
            // 
            this.tableLayoutPanelHeader.SetColumnSpan(this.checkEditUseMarkConfirmData, 2);
            resources.ApplyResources(this.checkEditUseMarkConfirmData, "checkEditUseMarkConfirmData");
            this.checkEditUseMarkConfirmData.MenuManager = this.barManager;
            this.checkEditUseMarkConfirmData.Name = "checkEditUseMarkConfirmData";
            this.checkEditUseMarkConfirmData.Properties.Caption = resources.GetString("checkEditUseMarkConfirmData.Properties.Caption");
            this.checkEditUseMarkConfirmData.CheckedChanged += new System.EventHandler(this.checkEditUseMarkConfirmData_CheckedChanged);
            // 
            // labelSum
            // 
            this.labelSum.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("labelSum.Appearance.BackColor")));
            this.labelSum.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelSum.Appearance.Font")));
            this.labelSum.Appearance.Options.UseBackColor = true;
            this.labelSum.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelSum, "labelSum");
            this.labelSum.Name = "labelSum";
            // 
            // buttonsPanelControl
            // 
            this.buttonsPanelControl.ButtonApply.Enabled = true;
            this.buttonsPanelControl.ButtonApply.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Apply;
            this.buttonsPanelControl.ButtonApply.Visible = false;
            this.buttonsPanelControl.ButtonCancel.Enabled = true;
            this.buttonsPanelControl.ButtonCancel.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Cancel;
            this.buttonsPanelControl.ButtonCancel.Visible = false;
            this.buttonsPanelControl.ButtonClose.Enabled = true;
            this.buttonsPanelControl.ButtonClose.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Close;
            this.buttonsPanelControl.ButtonClose.Visible = false;
            this.buttonsPanelControl.ButtonExitWithoutSave.Enabled = true;
            this.buttonsPanelControl.ButtonExitWithoutSave.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.ExitWithoutSave;
            this.buttonsPanelControl.ButtonExitWithoutSave.Visible = true;
            this.buttonsPanelControl.ButtonOk.Enabled = false;
            this.buttonsPanelControl.ButtonOk.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Ok;
            this.buttonsPanelControl.ButtonOk.Visible = false;
            this.buttonsPanelControl.ButtonRefresh.Enabled = true;
            this.buttonsPanelControl.ButtonRefresh.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Refresh;
            this.buttonsPanelControl.ButtonRefresh.Visible = true;
            this.buttonsPanelControl.ButtonSave.Enabled = false;
            this.buttonsPanelControl.ButtonSave.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Save;
            this.buttonsPanelControl.ButtonSave.Visible = true;
            this.buttonsPanelControl.ButtonSaveAndClose.Enabled = false;
            this.buttonsPanelControl.ButtonSaveAndClose.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.SaveAndClose;
            this.buttonsPanelControl.ButtonSaveAndClose.Visible = true;
            resources.ApplyResources(this.buttonsPanelControl, "buttonsPanelControl");
            this.buttonsPanelControl.Name = "buttonsPanelControl";
            this.buttonsPanelControl.ClickExitWithoutSave += new System.EventHandler(this.buttonsPanelControl_ClickExitWithoutSave);
            this.buttonsPanelControl.ClickRefresh += new System.EventHandler(this.buttonsPanelControl_ClickRefresh);
            this.buttonsPanelControl.ClickSave += new System.EventHandler(this.buttonsPanelControl_ClickSave);
            this.buttonsPanelControl.ClickSaveAndClose += new System.EventHandler(this.buttonsPanelControl_ClickSaveAndClose);
            // 
            // lableSumInfo
            // 
            this.lableSumInfo.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lableSumInfo.Appearance.BackColor")));
            this.lableSumInfo.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lableSumInfo.Appearance.Font")));
            this.lableSumInfo.Appearance.Options.UseBackColor = true;
            this.lableSumInfo.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lableSumInfo, "lableSumInfo");
            this.lableSumInfo.Name = "lableSumInfo";
            // 
            // gridControl
            // 
            this.gridControl.ColumnsRemovingAvailable = true;
            this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.MainView = this.gridView;
            this.gridControl.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridControl.MenuManager = this.barManager;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.completionProduct,
            this.completionProductNum,
            this.completionSupplierProductNum,
            this.completionSupplierProduct,
            this.comboBoxContainer,
            this.textEditActualAmount,
            this.comboBoxProducer,
            this.textEditCapacity,
            this.buttonEditMarks});
            this.gridControl.RestoreLayout = true;
            this.gridControl.ShowAddMenuItem = false;
            this.gridControl.ShowClipboardMenu = true;
            this.gridControl.ShowContextMenu = false;
            this.gridControl.ShowDeleteMenuItem = false;
            this.gridControl.ShowEditMenuItem = false;
            this.gridControl.ToolTipController = this.toolTipController;
            this.gridControl.UseMultyColumnSortHelper = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.AllowCopy = true;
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
            this.gridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandNum,
            this.gridBandARegId,
            this.gridBandEgaisAlcCode,
            this.gridBandEgaisProduct,
            this.gridBandSupplierProductNum,
            this.gridBandSupplierProduct,
            this.gridBandProductCode,
            this.gridBandProduct,
            this.gridBandContainer,
            this.gridBandPacked,
            this.gridBandCapacity,
            this.gridBandAmountGroup,
            this.gridBandPrice,
            this.gridBandSum,
            this.gridBandAlcoholClass,
            this.gridBandBRegId,
            this.gridBandMarks,
            this.gridBandProducer,
            this.gridBandImporter,
            this.gridBandProductInfo});
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.columnNum,
            this.columnARegId,
            this.columnBRegId,
            this.columnEgaisAlcCode,
            this.columnEgaisProduct,
            this.columnSupplierProductNum,
            this.columnSupplierProduct,
            this.columnProductNum,
            this.columnProduct,
            this.columnContainer,
            this.columnPacked,
            this.columnCapacity,
            this.columnAmount,
            this.columnPrice,
            this.columnSum,
            this.columnAlcoholClass,
            this.columnActualAmount,
            this.columnProducer,
            this.columnImporter,
            this.columnVolume,
            this.columnActualVolume,
            this.columnProductInfo,
            this.columnMarks});
            this.gridView.ExcelExportGridHeader = null;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsPrint.PrintHeader = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowColumnHeaders = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.FocusedDataRecordChanged += new System.EventHandler<Brarovo.UI.Common.Controls.BrarovoGrid.FocusedDataRecordChangedEventArgs>(this.gridView_FocusedDataRecordChanged);
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
            this.gridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView_ShowingEditor);
            this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
            this.gridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            // 
            // gridBandNum
            // 
            resources.ApplyResources(this.gridBandNum, "gridBandNum");
            this.gridBandNum.Columns.Add(this.columnNum);
            this.gridBandNum.OptionsBand.AllowMove = false;
            this.gridBandNum.VisibleIndex = 0;
            // 
            // columnNum
            // 
            this.columnNum.BoundedDataId = null;
            resources.ApplyResources(this.columnNum, "columnNum");
            this.columnNum.FieldName = "Num";
            this.columnNum.FieldNameSortGroup = "Capacity";
            this.columnNum.Name = "columnNum";
            this.columnNum.OptionsColumn.AllowEdit = false;
            this.columnNum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnNum.SelectAllOnEnter = true;
            this.columnNum.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            // 
            // gridBandARegId
            // 
            this.gridBandARegId.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandARegId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandARegId, "gridBandARegId");
            this.gridBandARegId.Columns.Add(this.columnARegId);
            this.gridBandARegId.OptionsBand.AllowMove = false;
            this.gridBandARegId.VisibleIndex = 1;
            // 
            // columnARegId
            // 
            this.columnARegId.BoundedDataId = "ARegId";
            resources.ApplyResources(this.columnARegId, "columnARegId");
            this.columnARegId.FieldName = "ARegId";
            this.columnARegId.Name = "columnARegId";
            this.columnARegId.OptionsColumn.ReadOnly = true;
            this.columnARegId.SelectAllOnEnter = true;
            // 
            // gridBandEgaisAlcCode
            // 
            this.gridBandEgaisAlcCode.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandEgaisAlcCode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandEgaisAlcCode, "gridBandEgaisAlcCode");
            this.gridBandEgaisAlcCode.Columns.Add(this.columnEgaisAlcCode);
            this.gridBandEgaisAlcCode.OptionsBand.AllowMove = false;
            this.gridBandEgaisAlcCode.VisibleIndex = 2;
            // 
            // columnEgaisAlcCode
            // 
            this.columnEgaisAlcCode.BoundedDataId = null;
            resources.ApplyResources(this.columnEgaisAlcCode, "columnEgaisAlcCode");
            this.columnEgaisAlcCode.FieldName = "EgaisAlcCode";
            this.columnEgaisAlcCode.Name = "columnEgaisAlcCode";
            this.columnEgaisAlcCode.OptionsColumn.ReadOnly = true;
            this.columnEgaisAlcCode.SelectAllOnEnter = true;
            // 
            // gridBandEgaisProduct
            // 
            this.gridBandEgaisProduct.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandEgaisProduct.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandEgaisProduct, "gridBandEgaisProduct");
            this.gridBandEgaisProduct.Columns.Add(this.columnEgaisProduct);
            this.gridBandEgaisProduct.VisibleIndex = 3;
            // 
            // columnEgaisProduct
            // 
            this.columnEgaisProduct.BoundedDataId = null;
            resources.ApplyResources(this.columnEgaisProduct, "columnEgaisProduct");
            this.columnEgaisProduct.FieldName = "EgaisProductFullName";
            this.columnEgaisProduct.Name = "columnEgaisProduct";
            this.columnEgaisProduct.OptionsColumn.ReadOnly = true;
            this.columnEgaisProduct.SelectAllOnEnter = true;
            // 
            // gridBandSupplierProductNum
            // 
            this.gridBandSupplierProductNum.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandSupplierProductNum.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandSupplierProductNum, "gridBandSupplierProductNum");
            this.gridBandSupplierProductNum.Columns.Add(this.columnSupplierProductNum);
            this.gridBandSupplierProductNum.OptionsBand.AllowMove = false;
            this.gridBandSupplierProductNum.OptionsBand.FixedWidth = true;
            this.gridBandSupplierProductNum.VisibleIndex = 4;
            // 
            // columnSupplierProductNum
            // 
            this.columnSupplierProductNum.BoundedDataId = null;
            resources.ApplyResources(this.columnSupplierProductNum, "columnSupplierProductNum");
            this.columnSupplierProductNum.ColumnEdit = this.completionSupplierProductNum;
            this.columnSupplierProductNum.FieldName = "SupplierProduct";
            this.columnSupplierProductNum.Name = "columnSupplierProductNum";
            this.columnSupplierProductNum.OptionsColumn.AllowEdit = false;
            this.columnSupplierProductNum.SelectAllOnEnter = true;
            // 
            // completionSupplierProductNum
            // 
            this.completionSupplierProductNum.AddIfNotExists = false;
            this.completionSupplierProductNum.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.completionSupplierProductNum, "completionSupplierProductNum");
            this.completionSupplierProductNum.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionSupplierProductNum.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionSupplierProductNum.Buttons1"))), resources.GetString("completionSupplierProductNum.Buttons2"), ((int)(resources.GetObject("completionSupplierProductNum.Buttons3"))), ((bool)(resources.GetObject("completionSupplierProductNum.Buttons4"))), ((bool)(resources.GetObject("completionSupplierProductNum.Buttons5"))), ((bool)(resources.GetObject("completionSupplierProductNum.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionSupplierProductNum.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionSupplierProductNum.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("completionSupplierProductNum.Buttons9"), resources.GetObject("completionSupplierProductNum.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionSupplierProductNum.Buttons11"))), ((bool)(resources.GetObject("completionSupplierProductNum.Buttons12"))))});
            this.completionSupplierProductNum.CurrentObject = null;
            this.completionSupplierProductNum.DataModel = null;
            this.completionSupplierProductNum.DropDownRows = 13;
            this.completionSupplierProductNum.ExactNameDeletedITemsShow = true;
            this.completionSupplierProductNum.FirstColumnWidth = 20;
            this.completionSupplierProductNum.HotTrackItems = false;
            this.completionSupplierProductNum.ImmediatePopup = true;
            this.completionSupplierProductNum.Name = "completionSupplierProductNum";
            this.completionSupplierProductNum.ShowAddButton = true;
            this.completionSupplierProductNum.ShowEditButton = true;
            this.completionSupplierProductNum.ShowFooter = false;
            this.completionSupplierProductNum.ShowHeader = false;
            this.completionSupplierProductNum.ShowPopupShadow = false;
            this.completionSupplierProductNum.SortData = true;
            this.completionSupplierProductNum.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionSupplierProductNum.ValidateOnEnterKey = true;
            this.completionSupplierProductNum.EditValueChanged += new System.EventHandler(this.completionSupplierProduct_EditValueChanged);
            // 
            // gridBandSupplierProduct
            // 
            this.gridBandSupplierProduct.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandSupplierProduct.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandSupplierProduct, "gridBandSupplierProduct");
            this.gridBandSupplierProduct.Columns.Add(this.columnSupplierProduct);
            this.gridBandSupplierProduct.OptionsBand.AllowMove = false;
            this.gridBandSupplierProduct.OptionsBand.FixedWidth = true;
            this.gridBandSupplierProduct.VisibleIndex = 5;
            // 
            // columnSupplierProduct
            // 
            this.columnSupplierProduct.BoundedDataId = null;
            resources.ApplyResources(this.columnSupplierProduct, "columnSupplierProduct");
            this.columnSupplierProduct.ColumnEdit = this.completionSupplierProduct;
            this.columnSupplierProduct.FieldName = "SupplierProduct";
            this.columnSupplierProduct.Name = "columnSupplierProduct";
            this.columnSupplierProduct.OptionsColumn.AllowEdit = false;
            this.columnSupplierProduct.SelectAllOnEnter = true;
            // 
            // completionSupplierProduct
            // 
            this.completionSupplierProduct.AddIfNotExists = false;
            this.completionSupplierProduct.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.completionSupplierProduct, "completionSupplierProduct");
            this.completionSupplierProduct.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionSupplierProduct.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionSupplierProduct.Buttons1"))), resources.GetString("completionSupplierProduct.Buttons2"), ((int)(resources.GetObject("completionSupplierProduct.Buttons3"))), ((bool)(resources.GetObject("completionSupplierProduct.Buttons4"))), ((bool)(resources.GetObject("completionSupplierProduct.Buttons5"))), ((bool)(resources.GetObject("completionSupplierProduct.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionSupplierProduct.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionSupplierProduct.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, resources.GetString("completionSupplierProduct.Buttons9"), resources.GetObject("completionSupplierProduct.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionSupplierProduct.Buttons11"))), ((bool)(resources.GetObject("completionSupplierProduct.Buttons12")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionSupplierProduct.Buttons13"))), resources.GetString("completionSupplierProduct.Buttons14"), ((int)(resources.GetObject("completionSupplierProduct.Buttons15"))), ((bool)(resources.GetObject("completionSupplierProduct.Buttons16"))), ((bool)(resources.GetObject("completionSupplierProduct.Buttons17"))), ((bool)(resources.GetObject("completionSupplierProduct.Buttons18"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionSupplierProduct.Buttons19"))), ((System.Drawing.Image)(resources.GetObject("completionSupplierProduct.Buttons20"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, resources.GetString("completionSupplierProduct.Buttons21"), resources.GetObject("completionSupplierProduct.Buttons22"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionSupplierProduct.Buttons23"))), ((bool)(resources.GetObject("completionSupplierProduct.Buttons24"))))});
            this.completionSupplierProduct.CurrentObject = null;
            this.completionSupplierProduct.DataModel = null;
            this.completionSupplierProduct.DropDownRows = 13;
            this.completionSupplierProduct.ExactNameDeletedITemsShow = true;
            this.completionSupplierProduct.FirstColumnWidth = 20;
            this.completionSupplierProduct.HotTrackItems = false;
            this.completionSupplierProduct.ImmediatePopup = true;
            this.completionSupplierProduct.Name = "completionSupplierProduct";
            this.completionSupplierProduct.ShowAddButton = true;
            this.completionSupplierProduct.ShowClearButton = true;
            this.completionSupplierProduct.ShowEditButton = true;
            this.completionSupplierProduct.ShowFooter = false;
            this.completionSupplierProduct.ShowHeader = false;
            this.completionSupplierProduct.ShowPopupShadow = false;
            this.completionSupplierProduct.SortData = true;
            this.completionSupplierProduct.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionSupplierProduct.ValidateOnEnterKey = true;
            this.completionSupplierProduct.CustomCreateEntity += new System.Action<Brarovo.UI.Common.BrarovoCompletionCreateEntityEventArgs>(this.completionSupplierProduct_CustomCreateEntity);
            this.completionSupplierProduct.CustomEditEntity += new System.Action<Brarovo.UI.Common.BrarovoCompletionEditEntityEventArgs>(this.completionSupplierProduct_CustomEditEntity);
            this.completionSupplierProduct.EditValueChanged += new System.EventHandler(this.completionSupplierProduct_EditValueChanged);
            // 
            // gridBandProductCode
            // 
            resources.ApplyResources(this.gridBandProductCode, "gridBandProductCode");
            this.gridBandProductCode.Columns.Add(this.columnProductNum);
            this.gridBandProductCode.OptionsBand.AllowMove = false;
            this.gridBandProductCode.OptionsBand.FixedWidth = true;
            this.gridBandProductCode.VisibleIndex = 6;
            // 
            // columnProductNum
            // 
            this.columnProductNum.BoundedDataId = null;
            resources.ApplyResources(this.columnProductNum, "columnProductNum");
            this.columnProductNum.ColumnEdit = this.completionProductNum;
            this.columnProductNum.FieldName = "ProductNum";
            this.columnProductNum.Name = "columnProductNum";
            this.columnProductNum.OptionsColumn.AllowEdit = false;
            this.columnProductNum.SelectAllOnEnter = true;
            // 
            // completionProductNum
            // 
            this.completionProductNum.AddIfNotExists = false;
            this.completionProductNum.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.completionProductNum, "completionProductNum");
            this.completionProductNum.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionProductNum.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionProductNum.Buttons1"))), resources.GetString("completionProductNum.Buttons2"), ((int)(resources.GetObject("completionProductNum.Buttons3"))), ((bool)(resources.GetObject("completionProductNum.Buttons4"))), ((bool)(resources.GetObject("completionProductNum.Buttons5"))), ((bool)(resources.GetObject("completionProductNum.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionProductNum.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionProductNum.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, resources.GetString("completionProductNum.Buttons9"), resources.GetObject("completionProductNum.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionProductNum.Buttons11"))), ((bool)(resources.GetObject("completionProductNum.Buttons12")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionProductNum.Buttons13"))), resources.GetString("completionProductNum.Buttons14"), ((int)(resources.GetObject("completionProductNum.Buttons15"))), ((bool)(resources.GetObject("completionProductNum.Buttons16"))), ((bool)(resources.GetObject("completionProductNum.Buttons17"))), ((bool)(resources.GetObject("completionProductNum.Buttons18"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionProductNum.Buttons19"))), ((System.Drawing.Image)(resources.GetObject("completionProductNum.Buttons20"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, resources.GetString("completionProductNum.Buttons21"), resources.GetObject("completionProductNum.Buttons22"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionProductNum.Buttons23"))), ((bool)(resources.GetObject("completionProductNum.Buttons24"))))});
            this.completionProductNum.CurrentObject = null;
            this.completionProductNum.DataModel = null;
            this.completionProductNum.DropDownRows = 13;
            this.completionProductNum.ExactNameDeletedITemsShow = true;
            this.completionProductNum.FirstColumnWidth = 20;
            this.completionProductNum.HotTrackItems = false;
            this.completionProductNum.ImmediatePopup = true;
            this.completionProductNum.Name = "completionProductNum";
            this.completionProductNum.ShowAddButton = true;
            this.completionProductNum.ShowClearButton = true;
            this.completionProductNum.ShowEditButton = true;
            this.completionProductNum.ShowFooter = false;
            this.completionProductNum.ShowHeader = false;
            this.completionProductNum.ShowPopupShadow = false;
            this.completionProductNum.SortData = true;
            this.completionProductNum.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionProductNum.ValidateOnEnterKey = true;
            this.completionProductNum.EditValueChanged += new System.EventHandler(this.completionProduct_EditValueChanged);
            // 
            // gridBandProduct
            // 
            this.gridBandProduct.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("gridBandProduct.AppearanceHeader.Font")));
            this.gridBandProduct.AppearanceHeader.Options.UseFont = true;
            this.gridBandProduct.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandProduct.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandProduct, "gridBandProduct");
            this.gridBandProduct.Columns.Add(this.columnProduct);
            this.gridBandProduct.OptionsBand.AllowMove = false;
            this.gridBandProduct.VisibleIndex = 7;
            // 
            // columnProduct
            // 
            this.columnProduct.BoundedDataId = "Product";
            resources.ApplyResources(this.columnProduct, "columnProduct");
            this.columnProduct.ColumnEdit = this.completionProduct;
            this.columnProduct.FieldName = "Product";
            this.columnProduct.Name = "columnProduct";
            this.columnProduct.OptionsColumn.AllowEdit = false;
            this.columnProduct.SelectAllOnEnter = true;
            // 
            // completionProduct
            // 
            this.completionProduct.AddIfNotExists = false;
            this.completionProduct.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.completionProduct, "completionProduct");
            this.completionProduct.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionProduct.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionProduct.Buttons1"))), resources.GetString("completionProduct.Buttons2"), ((int)(resources.GetObject("completionProduct.Buttons3"))), ((bool)(resources.GetObject("completionProduct.Buttons4"))), ((bool)(resources.GetObject("completionProduct.Buttons5"))), ((bool)(resources.GetObject("completionProduct.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionProduct.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionProduct.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, resources.GetString("completionProduct.Buttons9"), resources.GetObject("completionProduct.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionProduct.Buttons11"))), ((bool)(resources.GetObject("completionProduct.Buttons12")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionProduct.Buttons13"))), resources.GetString("completionProduct.Buttons14"), ((int)(resources.GetObject("completionProduct.Buttons15"))), ((bool)(resources.GetObject("completionProduct.Buttons16"))), ((bool)(resources.GetObject("completionProduct.Buttons17"))), ((bool)(resources.GetObject("completionProduct.Buttons18"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionProduct.Buttons19"))), ((System.Drawing.Image)(resources.GetObject("completionProduct.Buttons20"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, resources.GetString("completionProduct.Buttons21"), resources.GetObject("completionProduct.Buttons22"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionProduct.Buttons23"))), ((bool)(resources.GetObject("completionProduct.Buttons24"))))});
            this.completionProduct.CurrentObject = null;
            this.completionProduct.DataModel = null;
            this.completionProduct.DropDownRows = 13;
            this.completionProduct.ExactNameDeletedITemsShow = true;
            this.completionProduct.FirstColumnWidth = 20;
            this.completionProduct.HotTrackItems = false;
            this.completionProduct.ImmediatePopup = true;
            this.completionProduct.Name = "completionProduct";
            this.completionProduct.ShowAddButton = true;
            this.completionProduct.ShowClearButton = true;
            this.completionProduct.ShowEditButton = true;
            this.completionProduct.ShowFooter = false;
            this.completionProduct.ShowHeader = false;
            this.completionProduct.ShowPopupShadow = false;
            this.completionProduct.SortData = true;
            this.completionProduct.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionProduct.ValidateOnEnterKey = true;
            this.completionProduct.CustomCreateEntity += new System.Action<Brarovo.UI.Common.BrarovoCompletionCreateEntityEventArgs>(this.completionProduct_CustomCreateEntity);
            this.completionProduct.EditValueChanged += new System.EventHandler(this.completionProduct_EditValueChanged);
            // 
            // gridBandContainer
            // 
            this.gridBandContainer.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandContainer.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandContainer, "gridBandContainer");
            this.gridBandContainer.Columns.Add(this.columnContainer);
            this.gridBandContainer.OptionsBand.AllowMove = false;
            this.gridBandContainer.VisibleIndex = 8;
            // 
            // columnContainer
            // 
            this.columnContainer.BoundedDataId = "Container";
            resources.ApplyResources(this.columnContainer, "columnContainer");
            this.columnContainer.ColumnEdit = this.comboBoxContainer;
            this.columnContainer.FieldName = "Container";
            this.columnContainer.Name = "columnContainer";
            this.columnContainer.OptionsColumn.AllowEdit = false;
            this.columnContainer.SelectAllOnEnter = true;
            // 
            // comboBoxContainer
            // 
            resources.ApplyResources(this.comboBoxContainer, "comboBoxContainer");
            this.comboBoxContainer.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxContainer.Buttons"))))});
            this.comboBoxContainer.Name = "comboBoxContainer";
            this.comboBoxContainer.EditValueChanged += new System.EventHandler(this.comboBoxContainer_EditValueChanged);
            // 
            // gridBandPacked
            // 
            resources.ApplyResources(this.gridBandPacked, "gridBandPacked");
            this.gridBandPacked.Columns.Add(this.columnPacked);
            this.gridBandPacked.VisibleIndex = 9;
            // 
            // columnPacked
            // 
            this.columnPacked.BoundedDataId = null;
            resources.ApplyResources(this.columnPacked, "columnPacked");
            this.columnPacked.FieldName = "Packed";
            this.columnPacked.Name = "columnPacked";
            this.columnPacked.OptionsColumn.AllowEdit = false;
            this.columnPacked.SelectAllOnEnter = true;
            // 
            // gridBandCapacity
            // 
            this.gridBandCapacity.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandCapacity.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandCapacity, "gridBandCapacity");
            this.gridBandCapacity.Columns.Add(this.columnCapacity);
            this.gridBandCapacity.OptionsBand.AllowMove = false;
            this.gridBandCapacity.VisibleIndex = 10;
            // 
            // columnCapacity
            // 
            this.columnCapacity.BoundedDataId = null;
            resources.ApplyResources(this.columnCapacity, "columnCapacity");
            this.columnCapacity.ColumnEdit = this.textEditCapacity;
            this.columnCapacity.FieldName = "DisplayCapacity";
            this.columnCapacity.Name = "columnCapacity";
            this.columnCapacity.OptionsColumn.AllowEdit = false;
            this.columnCapacity.SelectAllOnEnter = true;
            // 
            // textEditCapacity
            // 
            resources.ApplyResources(this.textEditCapacity, "textEditCapacity");
            this.textEditCapacity.Name = "textEditCapacity";
            // 
            // gridBandAmountGroup
            // 
            this.gridBandAmountGroup.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("gridBandAmountGroup.AppearanceHeader.Font")));
            this.gridBandAmountGroup.AppearanceHeader.Options.UseFont = true;
            resources.ApplyResources(this.gridBandAmountGroup, "gridBandAmountGroup");
            this.gridBandAmountGroup.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandAmount,
            this.gridBandVolume,
            this.gridBandActualAmount,
            this.gridBandActualVolume});
            this.gridBandAmountGroup.OptionsBand.AllowMove = false;
            this.gridBandAmountGroup.VisibleIndex = 11;
            // 
            // gridBandAmount
            // 
            this.gridBandAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandAmount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandAmount, "gridBandAmount");
            this.gridBandAmount.Columns.Add(this.columnAmount);
            this.gridBandAmount.OptionsBand.AllowMove = false;
            this.gridBandAmount.VisibleIndex = 0;
            // 
            // columnAmount
            // 
            this.columnAmount.BoundedDataId = "Amount";
            resources.ApplyResources(this.columnAmount, "columnAmount");
            this.columnAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnAmount.FieldName = "Amount";
            this.columnAmount.Name = "columnAmount";
            this.columnAmount.OptionsColumn.AllowEdit = false;
            this.columnAmount.SelectAllOnEnter = true;
            // 
            // gridBandVolume
            // 
            resources.ApplyResources(this.gridBandVolume, "gridBandVolume");
            this.gridBandVolume.Columns.Add(this.columnVolume);
            this.gridBandVolume.OptionsBand.AllowMove = false;
            this.gridBandVolume.VisibleIndex = 1;
            // 
            // columnVolume
            // 
            this.columnVolume.BoundedDataId = null;
            resources.ApplyResources(this.columnVolume, "columnVolume");
            this.columnVolume.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnVolume.FieldName = "Volume";
            this.columnVolume.Name = "columnVolume";
            this.columnVolume.OptionsColumn.ReadOnly = true;
            this.columnVolume.SelectAllOnEnter = true;
            this.columnVolume.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // gridBandActualAmount
            // 
            this.gridBandActualAmount.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gridBandActualAmount.AppearanceHeader.FontStyleDelta")));
            this.gridBandActualAmount.AppearanceHeader.Options.UseFont = true;
            this.gridBandActualAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandActualAmount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandActualAmount, "gridBandActualAmount");
            this.gridBandActualAmount.Columns.Add(this.columnActualAmount);
            this.gridBandActualAmount.OptionsBand.AllowMove = false;
            this.gridBandActualAmount.VisibleIndex = 2;
            // 
            // columnActualAmount
            // 
            this.columnActualAmount.BoundedDataId = "";
            resources.ApplyResources(this.columnActualAmount, "columnActualAmount");
            this.columnActualAmount.ColumnEdit = this.textEditActualAmount;
            this.columnActualAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnActualAmount.FieldName = "ActualAmount";
            this.columnActualAmount.Name = "columnActualAmount";
            this.columnActualAmount.SelectAllOnEnter = true;
            // 
            // textEditActualAmount
            // 
            resources.ApplyResources(this.textEditActualAmount, "textEditActualAmount");
            this.textEditActualAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditActualAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditActualAmount.Name = "textEditActualAmount";
            this.textEditActualAmount.EditValueChanged += new System.EventHandler(this.textEditActualAmount_EditValueChanged);
            this.textEditActualAmount.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textEditActualAmount_EditValueChanging);
            // 
            // gridBandActualVolume
            // 
            this.gridBandActualVolume.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandActualVolume.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandActualVolume, "gridBandActualVolume");
            this.gridBandActualVolume.Columns.Add(this.columnActualVolume);
            this.gridBandActualVolume.OptionsBand.AllowMove = false;
            this.gridBandActualVolume.VisibleIndex = 3;
            // 
            // columnActualVolume
            // 
            this.columnActualVolume.BoundedDataId = null;
            resources.ApplyResources(this.columnActualVolume, "columnActualVolume");
            this.columnActualVolume.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnActualVolume.FieldName = "ActualVolume";
            this.columnActualVolume.Name = "columnActualVolume";
            this.columnActualVolume.OptionsColumn.ReadOnly = true;
            this.columnActualVolume.SelectAllOnEnter = true;
            this.columnActualVolume.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // gridBandPrice
            // 
            resources.ApplyResources(this.gridBandPrice, "gridBandPrice");
            this.gridBandPrice.Columns.Add(this.columnPrice);
            this.gridBandPrice.OptionsBand.AllowMove = false;
            this.gridBandPrice.VisibleIndex = 12;
            // 
            // columnPrice
            // 
            this.columnPrice.BoundedDataId = "Price";
            resources.ApplyResources(this.columnPrice, "columnPrice");
            this.columnPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnPrice.FieldName = "Price";
            this.columnPrice.Name = "columnPrice";
            this.columnPrice.OptionsColumn.AllowEdit = false;
            this.columnPrice.SelectAllOnEnter = true;
            // 
            // gridBandSum
            // 
            resources.ApplyResources(this.gridBandSum, "gridBandSum");
            this.gridBandSum.Columns.Add(this.columnSum);
            this.gridBandSum.OptionsBand.AllowMove = false;
            this.gridBandSum.VisibleIndex = 13;
            // 
            // columnSum
            // 
            this.columnSum.BoundedDataId = null;
            resources.ApplyResources(this.columnSum, "columnSum");
            this.columnSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnSum.FieldName = "Sum";
            this.columnSum.Name = "columnSum";
            this.columnSum.OptionsColumn.AllowEdit = false;
            this.columnSum.SelectAllOnEnter = true;
            // 
            // gridBandAlcoholClass
            // 
            this.gridBandAlcoholClass.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandAlcoholClass.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandAlcoholClass, "gridBandAlcoholClass");
            this.gridBandAlcoholClass.Columns.Add(this.columnAlcoholClass);
            this.gridBandAlcoholClass.OptionsBand.AllowMove = false;
            this.gridBandAlcoholClass.VisibleIndex = 14;
            // 
            // columnAlcoholClass
            // 
            this.columnAlcoholClass.BoundedDataId = null;
            resources.ApplyResources(this.columnAlcoholClass, "columnAlcoholClass");
            this.columnAlcoholClass.FieldName = "AlcoholClassText";
            this.columnAlcoholClass.Name = "columnAlcoholClass";
            this.columnAlcoholClass.OptionsColumn.AllowEdit = false;
            this.columnAlcoholClass.SelectAllOnEnter = true;
            // 
            // gridBandBRegId
            // 
            resources.ApplyResources(this.gridBandBRegId, "gridBandBRegId");
            this.gridBandBRegId.Columns.Add(this.columnBRegId);
            this.gridBandBRegId.OptionsBand.AllowMove = false;
            this.gridBandBRegId.VisibleIndex = 15;
            // 
            // columnBRegId
            // 
            this.columnBRegId.BoundedDataId = "BRegId";
            resources.ApplyResources(this.columnBRegId, "columnBRegId");
            this.columnBRegId.FieldName = "BRegId";
            this.columnBRegId.Name = "columnBRegId";
            this.columnBRegId.OptionsColumn.ReadOnly = true;
            this.columnBRegId.SelectAllOnEnter = true;
            // 
            // gridBandMarks
            // 
            resources.ApplyResources(this.gridBandMarks, "gridBandMarks");
            this.gridBandMarks.Columns.Add(this.columnMarks);
            this.gridBandMarks.VisibleIndex = 16;
            // 
            // columnMarks
            // 
            this.columnMarks.BoundedDataId = null;
            resources.ApplyResources(this.columnMarks, "columnMarks");
            this.columnMarks.ColumnEdit = this.buttonEditMarks;
            this.columnMarks.FieldName = "MarkCount";
            this.columnMarks.Name = "columnMarks";
            this.columnMarks.SelectAllOnEnter = true;
            // 
            // buttonEditMarks
            // 
            resources.ApplyResources(this.buttonEditMarks, "buttonEditMarks");
            this.buttonEditMarks.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditMarks.Name = "buttonEditMarks";
            this.buttonEditMarks.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditMarks_ButtonClick);
            // 
            // gridBandProducer
            // 
            resources.ApplyResources(this.gridBandProducer, "gridBandProducer");
            this.gridBandProducer.Columns.Add(this.columnProducer);
            this.gridBandProducer.OptionsBand.AllowMove = false;
            this.gridBandProducer.VisibleIndex = 17;
            // 
            // columnProducer
            // 
            this.columnProducer.BoundedDataId = null;
            resources.ApplyResources(this.columnProducer, "columnProducer");
            this.columnProducer.FieldName = "Producer";
            this.columnProducer.Name = "columnProducer";
            this.columnProducer.OptionsColumn.ReadOnly = true;
            this.columnProducer.SelectAllOnEnter = true;
            // 
            // gridBandImporter
            // 
            resources.ApplyResources(this.gridBandImporter, "gridBandImporter");
            this.gridBandImporter.Columns.Add(this.columnImporter);
            this.gridBandImporter.OptionsBand.AllowMove = false;
            this.gridBandImporter.VisibleIndex = 18;
            // 
            // columnImporter
            // 
            this.columnImporter.BoundedDataId = null;
            resources.ApplyResources(this.columnImporter, "columnImporter");
            this.columnImporter.FieldName = "Importer";
            this.columnImporter.Name = "columnImporter";
            this.columnImporter.OptionsColumn.ReadOnly = true;
            this.columnImporter.SelectAllOnEnter = true;
            // 
            // gridBandProductInfo
            // 
            resources.ApplyResources(this.gridBandProductInfo, "gridBandProductInfo");
            this.gridBandProductInfo.Columns.Add(this.columnProductInfo);
            this.gridBandProductInfo.OptionsBand.AllowMove = false;
            this.gridBandProductInfo.VisibleIndex = -1;
            // 
            // columnProductInfo
            // 
            this.columnProductInfo.BoundedDataId = "ProductInfo";
            resources.ApplyResources(this.columnProductInfo, "columnProductInfo");
            this.columnProductInfo.FieldName = "ProductInfo";
            this.columnProductInfo.Name = "columnProductInfo";
            this.columnProductInfo.SelectAllOnEnter = true;
            // 
            // comboBoxProducer
            // 
            resources.ApplyResources(this.comboBoxProducer, "comboBoxProducer");
            this.comboBoxProducer.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxProducer.Buttons"))))});
            this.comboBoxProducer.Name = "comboBoxProducer";
            // 
            // popupGridMenu
            // 
            this.popupGridMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonProducerInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonImporterInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCreateProducer, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCreateImporter),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonICopy, true)});
            this.popupGridMenu.Manager = this.barManager;
            this.popupGridMenu.Name = "popupGridMenu";
            // 
            // tableLayoutPanelBottom
            // 
            resources.ApplyResources(this.tableLayoutPanelBottom, "tableLayoutPanelBottom");
            this.tableLayoutPanelBottom.Controls.Add(this.buttonsPanelControl, 2, 0);
            this.tableLayoutPanelBottom.Controls.Add(this.labelSum, 0, 0);
            this.tableLayoutPanelBottom.Controls.Add(this.lableSumInfo, 0, 0);
            this.tableLayoutPanelBottom.Name = "tableLayoutPanelBottom";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.tableLayoutPanelBottom);
            this.Controls.Add(this.tableLayoutPanelHeader);
            this.Name = "EgaisIncomingInvoiceForm";
            this.tableLayoutPanelHeader.ResumeLayout(false);
            this.tableLayoutPanelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoSupplierComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEgaisDocNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditShippingDateTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditShippingDateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEgaisCreationDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEgaisCreationDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEgaisWbRegId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIncomingDocNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateIncoming.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateIncoming.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupActionMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMarkConfirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseMarkConfirmData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionSupplierProductNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionSupplierProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionProductNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCapacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditActualAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditMarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxProducer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupGridMenu)).EndInit();
            this.tableLayoutPanelBottom.ResumeLayout(false);
            this.tableLayoutPanelBottom.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
