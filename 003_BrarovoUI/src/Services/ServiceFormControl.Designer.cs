using System;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using Brarovo.Framework.Attributes.JetBrains;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid.TotalSum;
using Brarovo.UI.Common.src.Controls;

namespace Brarovo.UI.Services
{
	public partial class ServiceFormControl
	{
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServiceFormControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.headerPanel = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.documentStatusPanel = new Brarovo.UI.Common.DocumentStatusPanel();
            this.labelPerson = new System.Windows.Forms.Label();
            this.completionSupplier = new Brarovo.UI.Common.BrarovoCompletion();
            this.labelNumber = new System.Windows.Forms.Label();
            this.textEditDocNum = new DevExpress.XtraEditors.TextEdit();
            this.dateEditIncomingDateTime = new Brarovo.UI.Common.BrarovoDateEdit();
            this.labelDateIncoming = new System.Windows.Forms.Label();
            this.buttonActions = new DevExpress.XtraEditors.SimpleButton();
            this.labelIncomingNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEditIncomingNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelComment = new DevExpress.XtraEditors.LabelControl();
            this.memoExEditComment = new Brarovo.UI.Common.Controls.DropDownMemo.DropDownMemo();
            this.completionDefaultAccount = new Brarovo.UI.Common.BrarovoCompletion();
            this.checkEditPassToEmp = new DevExpress.XtraEditors.CheckEdit();
            this.completionEmploee = new Brarovo.UI.Common.BrarovoCompletion();
            this.labelInvoice = new DevExpress.XtraEditors.LabelControl();
            this.textEditInvoice = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.labelIncomingDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEditIncomingDate = new Brarovo.UI.Common.BrarovoDateEdit();
            this.labelDueDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEditDueDate = new Brarovo.UI.Common.BrarovoDateEdit();
            this.labelDocNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEditDocNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelDocDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEditDocDate = new Brarovo.UI.Common.BrarovoDateEdit();
            this.labelCustomerType = new System.Windows.Forms.Label();
            this.complitionCustomerType = new Brarovo.UI.Common.BrarovoCompletion();
            this.checkDefaultAccount = new DevExpress.XtraEditors.CheckEdit();
            this.labelDepartment = new DevExpress.XtraEditors.LabelControl();
            this.completionConception = new Brarovo.UI.Common.BrarovoCompletion();
            this.labelConception = new System.Windows.Forms.Label();
            this.dropDownDepartment = new Brarovo.UI.Common.BrarovoCorporativeObjectsChooser();
            this.barManagerActions = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrintBySupplierProducts = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.itemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemClearInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCreateNewMenuChangeDoc = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCalcPrices = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCalcPricesByPriceList = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGenerateWriteoff = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPay = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonExcel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemShowTransactions = new DevExpress.XtraBars.BarButtonItem();
            this.gridService = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewServiceAdvBanded = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridView();
            this.columnNum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.columnCode = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.completionCode = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.columnProduct = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.completionProduct = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.columnContainerType = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.columnIncomingProduct = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.repositoryItemBrarovoTextEditInCount = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.columnAccount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.completionAccount = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.columnPriceWithVat = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.repositoryItemBrarovoTextEditPrice = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.columnPriceWithoutVat = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.repositoryItemBrarovoTextEditInPrice = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.columnIncomingMoney = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.colDiscount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.repositoryItemTextEditDiscount = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.columnNDS = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.repositoryItemBrarovoTextEditNds = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.columnNDSSumm = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.repositoryItemBrarovoTextEditNDSSum = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.columnSummWithoutNDS = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.columnIncomingProdM = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.comboInCountM = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.bottomPanel = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanelBottom = new System.Windows.Forms.TableLayoutPanel();
            this.lableSumInfo = new DevExpress.XtraEditors.LabelControl();
            this.labelSum = new DevExpress.XtraEditors.LabelControl();
            this.checkEditProcessed = new DevExpress.XtraEditors.CheckEdit();
            this.panelRefreshOkCancelApplyPanel = new Brarovo.UI.Common.BrarovoRefreshOkCancelApplyPanel();
            this.popupMenuActions = new DevExpress.XtraBars.PopupMenu(this.components);
            this.invoiceToolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.productTypeFilterableTabControl = new Brarovo.UI.Common.src.Controls.ProductTypeFilterControl.ProductTypeFilterableTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.infoProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            this.gridBandNum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandCode = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandProduct = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandIncoming = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandTare = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandUnit = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandToStore = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandRelease = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandPriceWithVat = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandPriceWithoutVat = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandSumPrice = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandDiscount = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandNDS = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandPercent = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandSumPercent = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandSumWithoutNDS = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandCustomsDeclarationNumber = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            ((System.ComponentModel.ISupportInitialize)(this.headerPanel)).BeginInit();
            this.headerPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.completionSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDocNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIncomingDateTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIncomingDateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIncomingNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionDefaultAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPassToEmp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionEmploee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIncomingDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIncomingDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDueDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDocNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDocDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDocDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.complitionCustomerType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDefaultAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionConception.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewServiceAdvBanded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditInCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditInPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditNds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditNDSSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboInCountM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).BeginInit();
            this.bottomPanel.SuspendLayout();
            this.tableLayoutPanelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditProcessed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productTypeFilterableTabControl)).BeginInit();
            this.productTypeFilterableTabControl.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // headerPanel
            // 
            this.headerPanel.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("headerPanel.Appearance.ForeColor")));
            this.headerPanel.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.headerPanel, "headerPanel");
            this.headerPanel.Controls.Add(this.tableLayoutPanel1);
            this.headerPanel.Name = "headerPanel";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.documentStatusPanel, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelPerson, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.completionSupplier, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelNumber, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.textEditDocNum, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.dateEditIncomingDateTime, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelDateIncoming, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.buttonActions, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelIncomingNumber, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.textEditIncomingNumber, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelComment, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.memoExEditComment, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.completionDefaultAccount, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkEditPassToEmp, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.completionEmploee, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelInvoice, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.textEditInvoice, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelIncomingDate, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.dateEditIncomingDate, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelDueDate, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.dateEditDueDate, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelDocNumber, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.textEditDocNumber, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelDocDate, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.dateEditDocDate, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.labelCustomerType, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.complitionCustomerType, 6, 5);
            this.tableLayoutPanel1.Controls.Add(this.checkDefaultAccount, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelDepartment, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.completionConception, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelConception, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.dropDownDepartment, 1, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // documentStatusPanel
            // 
            resources.ApplyResources(this.documentStatusPanel, "documentStatusPanel");
            this.documentStatusPanel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("documentStatusPanel.Appearance.BackColor")));
            this.documentStatusPanel.Appearance.Options.UseBackColor = true;
            this.documentStatusPanel.DocStatus = Brarovo.UI.Common.DocumentStatusPanel.DocumentStatus.New;
            this.documentStatusPanel.Name = "documentStatusPanel";
            this.tableLayoutPanel1.SetRowSpan(this.documentStatusPanel, 5);
            this.documentStatusPanel.TabStop = false;
            // 
            // labelPerson
            // 
            resources.ApplyResources(this.labelPerson, "labelPerson");
            this.labelPerson.Name = "labelPerson";
            // 
            // completionSupplier
            // 
            resources.ApplyResources(this.completionSupplier, "completionSupplier");
            this.completionSupplier.EnterMoveNextControl = true;
            this.completionSupplier.Name = "completionSupplier";
            this.completionSupplier.Properties.AddIfNotExists = false;
            this.completionSupplier.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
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
            this.completionSupplier.EditValueChanged += new System.EventHandler(this.completionSupplier_EditValueChanged);
            // 
            // labelNumber
            // 
            resources.ApplyResources(this.labelNumber, "labelNumber");
            this.labelNumber.Name = "labelNumber";
            // 
            // textEditDocNum
            // 
            resources.ApplyResources(this.textEditDocNum, "textEditDocNum");
            this.textEditDocNum.Name = "textEditDocNum";
            this.textEditDocNum.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditDocNum.Properties.Appearance.BackColor")));
            this.textEditDocNum.Properties.Appearance.Options.UseBackColor = true;
            this.textEditDocNum.Properties.MaxLength = 25;
            // 
            // dateEditIncomingDateTime
            // 
            resources.ApplyResources(this.dateEditIncomingDateTime, "dateEditIncomingDateTime");
            this.dateEditIncomingDateTime.Name = "dateEditIncomingDateTime";
            this.dateEditIncomingDateTime.Properties.AllowNull = true;
            this.dateEditIncomingDateTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dateEditIncomingDateTime.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dateEditIncomingDateTime.Properties.Appearance.BackColor")));
            this.dateEditIncomingDateTime.Properties.Appearance.Options.UseBackColor = true;
            this.dateEditIncomingDateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditIncomingDateTime.Properties.Buttons"))))});
            this.dateEditIncomingDateTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditIncomingDateTime.Properties.CurrentPeriodOnly = true;
            this.dateEditIncomingDateTime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dateEditIncomingDateTime.Properties.KeepCurrentValueOnReset = true;
            this.dateEditIncomingDateTime.Properties.KeepTimeOnTodayButtonPressed = true;
            this.dateEditIncomingDateTime.Properties.Mask.EditMask = resources.GetString("dateEditIncomingDateTime.Properties.Mask.EditMask");
            this.dateEditIncomingDateTime.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateEditIncomingDateTime.Properties.Mask.MaskType")));
            this.dateEditIncomingDateTime.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateEditIncomingDateTime.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dateEditIncomingDateTime.Properties.ShowClearButton = false;
            this.dateEditIncomingDateTime.Properties.ShowPopupShadow = false;
            // 
            // labelDateIncoming
            // 
            resources.ApplyResources(this.labelDateIncoming, "labelDateIncoming");
            this.labelDateIncoming.Name = "labelDateIncoming";
            // 
            // buttonActions
            // 
            resources.ApplyResources(this.buttonActions, "buttonActions");
            this.buttonActions.Image = global::Brarovo.UI.Properties.Resources.Down;
            this.buttonActions.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.buttonActions.Name = "buttonActions";
            this.buttonActions.Click += new System.EventHandler(this.OnClickActions);
            // 
            // labelIncomingNumber
            // 
            resources.ApplyResources(this.labelIncomingNumber, "labelIncomingNumber");
            this.labelIncomingNumber.Name = "labelIncomingNumber";
            // 
            // textEditIncomingNumber
            // 
            resources.ApplyResources(this.textEditIncomingNumber, "textEditIncomingNumber");
            this.textEditIncomingNumber.Name = "textEditIncomingNumber";
            this.textEditIncomingNumber.Properties.MaxLength = 20;
            // 
            // labelComment
            // 
            resources.ApplyResources(this.labelComment, "labelComment");
            this.labelComment.Name = "labelComment";
            // 
            // memoExEditComment
            // 
            resources.ApplyResources(this.memoExEditComment, "memoExEditComment");
            this.memoExEditComment.EditText = null;
            this.memoExEditComment.Name = "memoExEditComment";
            this.memoExEditComment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("memoExEditComment.Properties.Buttons"))))});
            this.memoExEditComment.Properties.MaxLength = 255;
            this.memoExEditComment.Properties.ShowIcon = false;
            // 
            // completionDefaultAccount
            // 
            resources.ApplyResources(this.completionDefaultAccount, "completionDefaultAccount");
            this.completionDefaultAccount.EnterMoveNextControl = true;
            this.completionDefaultAccount.Name = "completionDefaultAccount";
            this.completionDefaultAccount.Properties.AddIfNotExists = false;
            this.completionDefaultAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionDefaultAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionDefaultAccount.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionDefaultAccount.Properties.Buttons1"))), resources.GetString("completionDefaultAccount.Properties.Buttons2"), ((int)(resources.GetObject("completionDefaultAccount.Properties.Buttons3"))), ((bool)(resources.GetObject("completionDefaultAccount.Properties.Buttons4"))), ((bool)(resources.GetObject("completionDefaultAccount.Properties.Buttons5"))), ((bool)(resources.GetObject("completionDefaultAccount.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionDefaultAccount.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionDefaultAccount.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("completionDefaultAccount.Properties.Buttons9"), resources.GetObject("completionDefaultAccount.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionDefaultAccount.Properties.Buttons11"))), ((bool)(resources.GetObject("completionDefaultAccount.Properties.Buttons12"))))});
            this.completionDefaultAccount.Properties.CurrentObject = null;
            this.completionDefaultAccount.Properties.DataModel = null;
            this.completionDefaultAccount.Properties.DropDownRows = 13;
            this.completionDefaultAccount.Properties.ExactNameDeletedITemsShow = true;
            this.completionDefaultAccount.Properties.FirstColumnWidth = 20;
            this.completionDefaultAccount.Properties.HotTrackItems = false;
            this.completionDefaultAccount.Properties.ImmediatePopup = true;
            this.completionDefaultAccount.Properties.NullText = resources.GetString("completionDefaultAccount.Properties.NullText");
            this.completionDefaultAccount.Properties.ShowAddButton = true;
            this.completionDefaultAccount.Properties.ShowEditButton = true;
            this.completionDefaultAccount.Properties.ShowFooter = false;
            this.completionDefaultAccount.Properties.ShowHeader = false;
            this.completionDefaultAccount.Properties.ShowPopupShadow = false;
            this.completionDefaultAccount.Properties.SortData = true;
            this.completionDefaultAccount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionDefaultAccount.Properties.ValidateOnEnterKey = true;
            // 
            // checkEditPassToEmp
            // 
            resources.ApplyResources(this.checkEditPassToEmp, "checkEditPassToEmp");
            this.checkEditPassToEmp.Name = "checkEditPassToEmp";
            this.checkEditPassToEmp.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditPassToEmp.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditPassToEmp.Properties.AutoWidth = true;
            this.checkEditPassToEmp.Properties.Caption = resources.GetString("checkEditPassToEmp.Properties.Caption");
            // 
            // completionEmploee
            // 
            this.completionEmploee.EnterMoveNextControl = true;
            resources.ApplyResources(this.completionEmploee, "completionEmploee");
            this.completionEmploee.Name = "completionEmploee";
            this.completionEmploee.Properties.AddIfNotExists = false;
            this.completionEmploee.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionEmploee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionEmploee.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionEmploee.Properties.Buttons1"))), resources.GetString("completionEmploee.Properties.Buttons2"), ((int)(resources.GetObject("completionEmploee.Properties.Buttons3"))), ((bool)(resources.GetObject("completionEmploee.Properties.Buttons4"))), ((bool)(resources.GetObject("completionEmploee.Properties.Buttons5"))), ((bool)(resources.GetObject("completionEmploee.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionEmploee.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionEmploee.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, resources.GetString("completionEmploee.Properties.Buttons9"), resources.GetObject("completionEmploee.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionEmploee.Properties.Buttons11"))), ((bool)(resources.GetObject("completionEmploee.Properties.Buttons12"))))});
            this.completionEmploee.Properties.CurrentObject = null;
            this.completionEmploee.Properties.DataModel = null;
            this.completionEmploee.Properties.DropDownRows = 13;
            this.completionEmploee.Properties.ExactNameDeletedITemsShow = true;
            this.completionEmploee.Properties.FirstColumnWidth = 20;
            this.completionEmploee.Properties.HotTrackItems = false;
            this.completionEmploee.Properties.ImmediatePopup = true;
            this.completionEmploee.Properties.NullText = resources.GetString("completionEmploee.Properties.NullText");
            this.completionEmploee.Properties.ShowAddButton = true;
            this.completionEmploee.Properties.ShowEditButton = true;
            this.completionEmploee.Properties.ShowFooter = false;
            this.completionEmploee.Properties.ShowHeader = false;
            this.completionEmploee.Properties.ShowPopupShadow = false;
            this.completionEmploee.Properties.SortData = true;
            this.completionEmploee.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionEmploee.Properties.ValidateOnEnterKey = true;
            // 
            // labelInvoice
            // 
            resources.ApplyResources(this.labelInvoice, "labelInvoice");
            this.labelInvoice.Name = "labelInvoice";
            // 
            // textEditInvoice
            // 
            resources.ApplyResources(this.textEditInvoice, "textEditInvoice");
            this.textEditInvoice.Name = "textEditInvoice";
            this.textEditInvoice.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditInvoice.Properties.Appearance.BackColor")));
            this.textEditInvoice.Properties.Appearance.Options.UseBackColor = true;
            this.textEditInvoice.Properties.MaxLength = 50;
            // 
            // labelIncomingDate
            // 
            resources.ApplyResources(this.labelIncomingDate, "labelIncomingDate");
            this.labelIncomingDate.Name = "labelIncomingDate";
            // 
            // dateEditIncomingDate
            // 
            resources.ApplyResources(this.dateEditIncomingDate, "dateEditIncomingDate");
            this.dateEditIncomingDate.Name = "dateEditIncomingDate";
            this.dateEditIncomingDate.Properties.AllowNull = true;
            this.dateEditIncomingDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditIncomingDate.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dateEditIncomingDate.Properties.Appearance.BackColor")));
            this.dateEditIncomingDate.Properties.Appearance.Options.UseBackColor = true;
            this.dateEditIncomingDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditIncomingDate.Properties.Buttons"))))});
            this.dateEditIncomingDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditIncomingDate.Properties.CurrentPeriodOnly = true;
            this.dateEditIncomingDate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateEditIncomingDate.Properties.Mask.MaskType")));
            this.dateEditIncomingDate.Properties.ShowClearButton = false;
            this.dateEditIncomingDate.Properties.ShowPopupShadow = false;
            this.dateEditIncomingDate.Properties.ValidateOnEnterKey = true;
            // 
            // labelDueDate
            // 
            resources.ApplyResources(this.labelDueDate, "labelDueDate");
            this.labelDueDate.Name = "labelDueDate";
            // 
            // dateEditDueDate
            // 
            resources.ApplyResources(this.dateEditDueDate, "dateEditDueDate");
            this.dateEditDueDate.Name = "dateEditDueDate";
            this.dateEditDueDate.Properties.AllowNull = true;
            this.dateEditDueDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dateEditDueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditDueDate.Properties.Buttons"))))});
            this.dateEditDueDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditDueDate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateEditDueDate.Properties.Mask.MaskType")));
            this.dateEditDueDate.Properties.ShowClearButton = true;
            // 
            // labelDocNumber
            // 
            resources.ApplyResources(this.labelDocNumber, "labelDocNumber");
            this.labelDocNumber.Name = "labelDocNumber";
            // 
            // textEditDocNumber
            // 
            resources.ApplyResources(this.textEditDocNumber, "textEditDocNumber");
            this.textEditDocNumber.Name = "textEditDocNumber";
            this.textEditDocNumber.Properties.MaxLength = 20;
            // 
            // labelDocDate
            // 
            resources.ApplyResources(this.labelDocDate, "labelDocDate");
            this.labelDocDate.Name = "labelDocDate";
            // 
            // dateEditDocDate
            // 
            resources.ApplyResources(this.dateEditDocDate, "dateEditDocDate");
            this.dateEditDocDate.Name = "dateEditDocDate";
            this.dateEditDocDate.Properties.AllowNull = true;
            this.dateEditDocDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dateEditDocDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditDocDate.Properties.Buttons"))))});
            this.dateEditDocDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditDocDate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateEditDocDate.Properties.Mask.MaskType")));
            this.dateEditDocDate.Properties.ShowClearButton = true;
            // 
            // labelCustomerType
            // 
            resources.ApplyResources(this.labelCustomerType, "labelCustomerType");
            this.labelCustomerType.Name = "labelCustomerType";
            // 
            // complitionCustomerType
            // 
            resources.ApplyResources(this.complitionCustomerType, "complitionCustomerType");
            this.complitionCustomerType.EnterMoveNextControl = true;
            this.complitionCustomerType.Name = "complitionCustomerType";
            this.complitionCustomerType.Properties.AddIfNotExists = false;
            this.complitionCustomerType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.complitionCustomerType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("complitionCustomerType.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("complitionCustomerType.Properties.Buttons1"))), resources.GetString("complitionCustomerType.Properties.Buttons2"), ((int)(resources.GetObject("complitionCustomerType.Properties.Buttons3"))), ((bool)(resources.GetObject("complitionCustomerType.Properties.Buttons4"))), ((bool)(resources.GetObject("complitionCustomerType.Properties.Buttons5"))), ((bool)(resources.GetObject("complitionCustomerType.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("complitionCustomerType.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("complitionCustomerType.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, resources.GetString("complitionCustomerType.Properties.Buttons9"), resources.GetObject("complitionCustomerType.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("complitionCustomerType.Properties.Buttons11"))), ((bool)(resources.GetObject("complitionCustomerType.Properties.Buttons12"))))});
            this.complitionCustomerType.Properties.CurrentObject = null;
            this.complitionCustomerType.Properties.DataModel = null;
            this.complitionCustomerType.Properties.DropDownRows = 13;
            this.complitionCustomerType.Properties.ExactNameDeletedITemsShow = true;
            this.complitionCustomerType.Properties.FirstColumnWidth = 20;
            this.complitionCustomerType.Properties.HotTrackItems = false;
            this.complitionCustomerType.Properties.ImmediatePopup = true;
            this.complitionCustomerType.Properties.NullText = resources.GetString("complitionCustomerType.Properties.NullText");
            this.complitionCustomerType.Properties.ShowAddButton = true;
            this.complitionCustomerType.Properties.ShowEditButton = true;
            this.complitionCustomerType.Properties.ShowFooter = false;
            this.complitionCustomerType.Properties.ShowHeader = false;
            this.complitionCustomerType.Properties.ShowPopupShadow = false;
            this.complitionCustomerType.Properties.SortData = true;
            this.complitionCustomerType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.complitionCustomerType.Properties.ValidateOnEnterKey = true;
            // 
            // checkDefaultAccount
            // 
            resources.ApplyResources(this.checkDefaultAccount, "checkDefaultAccount");
            this.checkDefaultAccount.Name = "checkDefaultAccount";
            this.checkDefaultAccount.Properties.Appearance.Options.UseTextOptions = true;
            this.checkDefaultAccount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkDefaultAccount.Properties.AutoWidth = true;
            this.checkDefaultAccount.Properties.Caption = resources.GetString("checkDefaultAccount.Properties.Caption");
            // 
            // labelDepartment
            // 
            resources.ApplyResources(this.labelDepartment, "labelDepartment");
            this.labelDepartment.Name = "labelDepartment";
            // 
            // completionConception
            // 
            resources.ApplyResources(this.completionConception, "completionConception");
            this.completionConception.EnterMoveNextControl = true;
            this.completionConception.Name = "completionConception";
            this.completionConception.Properties.AddIfNotExists = false;
            this.completionConception.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionConception.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionConception.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionConception.Properties.Buttons1"))), resources.GetString("completionConception.Properties.Buttons2"), ((int)(resources.GetObject("completionConception.Properties.Buttons3"))), ((bool)(resources.GetObject("completionConception.Properties.Buttons4"))), ((bool)(resources.GetObject("completionConception.Properties.Buttons5"))), ((bool)(resources.GetObject("completionConception.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionConception.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionConception.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, resources.GetString("completionConception.Properties.Buttons9"), resources.GetObject("completionConception.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionConception.Properties.Buttons11"))), ((bool)(resources.GetObject("completionConception.Properties.Buttons12"))))});
            this.completionConception.Properties.CurrentObject = null;
            this.completionConception.Properties.DataModel = null;
            this.completionConception.Properties.DropDownRows = 13;
            this.completionConception.Properties.ExactNameDeletedITemsShow = true;
            this.completionConception.Properties.FirstColumnWidth = 20;
            this.completionConception.Properties.HotTrackItems = false;
            this.completionConception.Properties.ImmediatePopup = true;
            this.completionConception.Properties.NullText = resources.GetString("completionConception.Properties.NullText");
            this.completionConception.Properties.ShowAddButton = true;
            this.completionConception.Properties.ShowEditButton = true;
            this.completionConception.Properties.ShowFooter = false;
            this.completionConception.Properties.ShowHeader = false;
            this.completionConception.Properties.ShowPopupShadow = false;
            this.completionConception.Properties.SortData = true;
            this.completionConception.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionConception.Properties.ValidateOnEnterKey = true;
            // 
            // labelConception
            // 
            resources.ApplyResources(this.labelConception, "labelConception");
            this.labelConception.Name = "labelConception";
            // 
            // dropDownDepartment
            // 
            resources.ApplyResources(this.dropDownDepartment, "dropDownDepartment");
            this.dropDownDepartment.MenuManager = this.barManagerActions;
            this.dropDownDepartment.Name = "dropDownDepartment";
            this.dropDownDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dropDownDepartment.Properties.Buttons"))))});
            // 
            // barManagerActions
            // 
            this.barManagerActions.DockControls.Add(this.barDockControlTop);
            this.barManagerActions.DockControls.Add(this.barDockControlBottom);
            this.barManagerActions.DockControls.Add(this.barDockControlLeft);
            this.barManagerActions.DockControls.Add(this.barDockControlRight);
            this.barManagerActions.Form = this;
            this.barManagerActions.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemPrint,
            this.barButtonItemPrintBySupplierProducts,
            this.barButtonItemInvoice,
            this.itemDelete,
            this.barButtonItemClearInvoice,
            this.barButtonCreateNewMenuChangeDoc,
            this.barButtonItemCalcPrices,
            this.barButtonItemCalcPricesByPriceList,
            this.barButtonGenerateWriteoff,
            this.barButtonPay,
            this.barButtonExcel,
            this.barButtonItemShowTransactions});
            this.barManagerActions.MaxItemId = 23;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManagerActions;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManagerActions;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManagerActions;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManagerActions;
            // 
            // barButtonItemPrint
            // 
            resources.ApplyResources(this.barButtonItemPrint, "barButtonItemPrint");
            this.barButtonItemPrint.Id = 0;
            this.barButtonItemPrint.Name = "barButtonItemPrint";
            this.barButtonItemPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ItemPrintClick);
            // 
            // barButtonItemPrintBySupplierProducts
            // 
            resources.ApplyResources(this.barButtonItemPrintBySupplierProducts, "barButtonItemPrintBySupplierProducts");
            this.barButtonItemPrintBySupplierProducts.Id = 12;
            this.barButtonItemPrintBySupplierProducts.Name = "barButtonItemPrintBySupplierProducts";
            // 
            // barButtonItemInvoice
            // 
            resources.ApplyResources(this.barButtonItemInvoice, "barButtonItemInvoice");
            this.barButtonItemInvoice.Id = 3;
            this.barButtonItemInvoice.Name = "barButtonItemInvoice";
            this.barButtonItemInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemInvoice_ItemClick);
            // 
            // itemDelete
            // 
            resources.ApplyResources(this.itemDelete, "itemDelete");
            this.itemDelete.Id = 4;
            this.itemDelete.Name = "itemDelete";
            this.itemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemDelete_ItemClick);
            // 
            // barButtonItemClearInvoice
            // 
            resources.ApplyResources(this.barButtonItemClearInvoice, "barButtonItemClearInvoice");
            this.barButtonItemClearInvoice.Id = 6;
            this.barButtonItemClearInvoice.Name = "barButtonItemClearInvoice";
            this.barButtonItemClearInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemClearInvoice_ItemClick);
            // 
            // barButtonCreateNewMenuChangeDoc
            // 
            resources.ApplyResources(this.barButtonCreateNewMenuChangeDoc, "barButtonCreateNewMenuChangeDoc");
            this.barButtonCreateNewMenuChangeDoc.CloseSubMenuOnClick = false;
            this.barButtonCreateNewMenuChangeDoc.Id = 8;
            this.barButtonCreateNewMenuChangeDoc.Name = "barButtonCreateNewMenuChangeDoc";
            // 
            // barButtonItemCalcPrices
            // 
            resources.ApplyResources(this.barButtonItemCalcPrices, "barButtonItemCalcPrices");
            this.barButtonItemCalcPrices.Id = 7;
            this.barButtonItemCalcPrices.Name = "barButtonItemCalcPrices";
            // 
            // barButtonItemCalcPricesByPriceList
            // 
            resources.ApplyResources(this.barButtonItemCalcPricesByPriceList, "barButtonItemCalcPricesByPriceList");
            this.barButtonItemCalcPricesByPriceList.Id = 7;
            this.barButtonItemCalcPricesByPriceList.Name = "barButtonItemCalcPricesByPriceList";
            // 
            // barButtonGenerateWriteoff
            // 
            resources.ApplyResources(this.barButtonGenerateWriteoff, "barButtonGenerateWriteoff");
            this.barButtonGenerateWriteoff.Id = 10;
            this.barButtonGenerateWriteoff.Name = "barButtonGenerateWriteoff";
            this.barButtonGenerateWriteoff.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonGenerateWriteoff_ItemClick);
            // 
            // barButtonPay
            // 
            resources.ApplyResources(this.barButtonPay, "barButtonPay");
            this.barButtonPay.Id = 20;
            this.barButtonPay.Name = "barButtonPay";
            // 
            // barButtonExcel
            // 
            resources.ApplyResources(this.barButtonExcel, "barButtonExcel");
            this.barButtonExcel.Id = 21;
            this.barButtonExcel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonExcel.ImageOptions.Image")));
            this.barButtonExcel.Name = "barButtonExcel";
            // 
            // barButtonItemShowTransactions
            // 
            resources.ApplyResources(this.barButtonItemShowTransactions, "barButtonItemShowTransactions");
            this.barButtonItemShowTransactions.Id = 22;
            this.barButtonItemShowTransactions.Name = "barButtonItemShowTransactions";
            this.barButtonItemShowTransactions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemShowTransactions_ItemClick);
            // 
            // gridService
            // 
            this.gridService.ColumnsRemovingAvailable = true;
            resources.ApplyResources(this.gridService, "gridService");
            this.gridService.MainView = this.gridViewServiceAdvBanded;
            this.gridService.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridService.Name = "gridService";
            this.gridService.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.comboInCountM,
            this.repositoryItemBrarovoTextEditInPrice,
            this.completionProduct,
            this.completionAccount,
            this.repositoryItemBrarovoTextEditNds,
            this.repositoryItemBrarovoTextEditPrice,
            this.repositoryItemBrarovoTextEditInCount,
            this.repositoryItemBrarovoTextEditNDSSum,
            this.repositoryItemTextEditDiscount});
            this.gridService.RestoreLayout = true;
            this.gridService.ShowAddMenuItem = false;
            this.gridService.ShowClipboardMenu = true;
            this.gridService.ShowContextMenu = true;
            this.gridService.ShowDeleteMenuItem = false;
            this.gridService.ShowEditMenuItem = false;
            this.gridService.UseMultyColumnSortHelper = false;
            this.gridService.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewServiceAdvBanded});
            this.gridService.MouseDown += new System.Windows.Forms.MouseEventHandler(this.invoiceGrid_MouseDown);
            this.gridService.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.invoiceGrid_MouseWheel);
            // 
            // gridViewServiceAdvBanded
            // 
            this.gridViewServiceAdvBanded.AllowCopy = true;
            this.gridViewServiceAdvBanded.AllowCut = true;
            this.gridViewServiceAdvBanded.AllowPaste = true;
            this.gridViewServiceAdvBanded.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewServiceAdvBanded.Appearance.FocusedCell.BackColor")));
            this.gridViewServiceAdvBanded.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewServiceAdvBanded.Appearance.FocusedCell.ForeColor")));
            this.gridViewServiceAdvBanded.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewServiceAdvBanded.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewServiceAdvBanded.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewServiceAdvBanded.Appearance.FocusedRow.BackColor")));
            this.gridViewServiceAdvBanded.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewServiceAdvBanded.Appearance.FocusedRow.ForeColor")));
            this.gridViewServiceAdvBanded.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewServiceAdvBanded.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewServiceAdvBanded.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewServiceAdvBanded.Appearance.HideSelectionRow.BackColor")));
            this.gridViewServiceAdvBanded.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewServiceAdvBanded.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewServiceAdvBanded.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewServiceAdvBanded.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewServiceAdvBanded.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewServiceAdvBanded.Appearance.HorzLine.BackColor")));
            this.gridViewServiceAdvBanded.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewServiceAdvBanded.Appearance.HorzLine.ForeColor")));
            this.gridViewServiceAdvBanded.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewServiceAdvBanded.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewServiceAdvBanded.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewServiceAdvBanded.Appearance.OddRow.BackColor")));
            this.gridViewServiceAdvBanded.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewServiceAdvBanded.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewServiceAdvBanded.Appearance.SelectedRow.BackColor")));
            this.gridViewServiceAdvBanded.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewServiceAdvBanded.Appearance.SelectedRow.ForeColor")));
            this.gridViewServiceAdvBanded.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewServiceAdvBanded.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewServiceAdvBanded.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandNum,
            this.gridBandCode,
            this.gridBandProduct,
            this.gridBandIncoming,
            this.gridBandToStore,
            this.gridBandRelease,
            this.gridBandCustomsDeclarationNumber});
            this.gridViewServiceAdvBanded.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.columnNum,
            this.columnCode,
            this.columnProduct,
            this.columnNDS,
            this.columnAccount,
            this.columnIncomingProduct,
            this.columnIncomingMoney,
            this.columnPriceWithVat,
            this.columnPriceWithoutVat,
            this.columnIncomingProdM,
            this.columnContainerType,
            this.columnNDSSumm,
            this.columnSummWithoutNDS,
            this.colDiscount});
            this.gridViewServiceAdvBanded.GridControl = this.gridService;
            this.gridViewServiceAdvBanded.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewServiceAdvBanded.Name = "gridViewServiceAdvBanded";
            this.gridViewServiceAdvBanded.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.gridViewServiceAdvBanded.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridViewServiceAdvBanded.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.gridViewServiceAdvBanded.OptionsCustomization.AllowChangeColumnParent = true;
            this.gridViewServiceAdvBanded.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewServiceAdvBanded.OptionsCustomization.AllowFilter = false;
            this.gridViewServiceAdvBanded.OptionsCustomization.AllowSort = false;
            this.gridViewServiceAdvBanded.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewServiceAdvBanded.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewServiceAdvBanded.OptionsMenu.EnableColumnMenu = false;
            this.gridViewServiceAdvBanded.OptionsMenu.EnableFooterMenu = false;
            this.gridViewServiceAdvBanded.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewServiceAdvBanded.OptionsPrint.PrintHeader = false;
            this.gridViewServiceAdvBanded.OptionsSelection.MultiSelect = true;
            this.gridViewServiceAdvBanded.OptionsView.ColumnAutoWidth = false;
            this.gridViewServiceAdvBanded.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewServiceAdvBanded.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gridViewServiceAdvBanded.OptionsView.ShowColumnHeaders = false;
            this.gridViewServiceAdvBanded.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewServiceAdvBanded.OptionsView.ShowFooter = true;
            this.gridViewServiceAdvBanded.OptionsView.ShowGroupPanel = false;
            this.gridViewServiceAdvBanded.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.columnNum, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewServiceAdvBanded.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.advBandedGridView_CustomDrawCell);
            this.gridViewServiceAdvBanded.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.advBandedGridView_RowCellStyle);
            this.gridViewServiceAdvBanded.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.advBandedGridView_ShowGridMenu);
            this.gridViewServiceAdvBanded.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.advBandedGridView_ShowingEditor);
            this.gridViewServiceAdvBanded.ShownEditor += new System.EventHandler(this.advBandedGridView_ShownEditor);
            this.gridViewServiceAdvBanded.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridViewServiceAdvBanded_FocusedColumnChanged);
            this.gridViewServiceAdvBanded.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.advBandedGridView_CellValueChanged);
            this.gridViewServiceAdvBanded.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.advBandedGridView_CustomColumnSort);
            this.gridViewServiceAdvBanded.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewServiceAdvBanded_CustomUnboundColumnData);
            this.gridViewServiceAdvBanded.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gridViewServiceAdvBanded_CustomRowFilter);
            this.gridViewServiceAdvBanded.KeyDown += new System.Windows.Forms.KeyEventHandler(this.advBandedGridView_KeyDown);
            this.gridViewServiceAdvBanded.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridViewServiceAdvBanded_MouseMove);
            this.gridViewServiceAdvBanded.RowCountChanged += new System.EventHandler(this.advBandedGridView_RowCountChanged);
            // 
            // columnNum
            // 
            this.columnNum.AllowCopy = false;
            this.columnNum.AllowPaste = false;
            this.columnNum.BoundedDataId = "";
            resources.ApplyResources(this.columnNum, "columnNum");
            this.columnNum.FieldName = "NumDummy";
            this.columnNum.Name = "columnNum";
            this.columnNum.OptionsColumn.AllowEdit = false;
            this.columnNum.OptionsColumn.AllowFocus = false;
            this.columnNum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnNum.OptionsColumn.ReadOnly = true;
            this.columnNum.SelectAllOnEnter = true;
            this.columnNum.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.columnNum.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // columnCode
            // 
            this.columnCode.AllowCopy = false;
            this.columnCode.AllowPaste = false;
            this.columnCode.BoundedDataId = "";
            resources.ApplyResources(this.columnCode, "columnCode");
            this.columnCode.ColumnEdit = this.completionCode;
            this.columnCode.FieldName = "ProductNum";
            this.columnCode.MinWidth = 30;
            this.columnCode.Name = "columnCode";
            this.columnCode.SelectAllOnEnter = true;
            this.columnCode.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // completionCode
            // 
            this.completionCode.AddIfNotExists = false;
            this.completionCode.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.completionCode, "completionCode");
            this.completionCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionCode.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionCode.Buttons1"))), resources.GetString("completionCode.Buttons2"), ((int)(resources.GetObject("completionCode.Buttons3"))), ((bool)(resources.GetObject("completionCode.Buttons4"))), ((bool)(resources.GetObject("completionCode.Buttons5"))), ((bool)(resources.GetObject("completionCode.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionCode.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionCode.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, resources.GetString("completionCode.Buttons9"), resources.GetObject("completionCode.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionCode.Buttons11"))), ((bool)(resources.GetObject("completionCode.Buttons12"))))});
            this.completionCode.CurrentObject = null;
            this.completionCode.DataModel = null;
            this.completionCode.DropDownRows = 13;
            this.completionCode.ExactNameDeletedITemsShow = true;
            this.completionCode.FirstColumnWidth = 20;
            this.completionCode.HotTrackItems = false;
            this.completionCode.ImmediatePopup = true;
            this.completionCode.Name = "completionCode";
            this.completionCode.ShowAddButton = true;
            this.completionCode.ShowEditButton = true;
            this.completionCode.ShowFooter = false;
            this.completionCode.ShowHeader = false;
            this.completionCode.ShowPopupShadow = false;
            this.completionCode.SortData = false;
            this.completionCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionCode.ValidateOnEnterKey = true;
            this.completionCode.EditValueChanged += new System.EventHandler(this.completionCode_EditValueChanged);
            // 
            // columnProduct
            // 
            this.columnProduct.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("columnProduct.AppearanceCell.Font")));
            this.columnProduct.AppearanceCell.Options.UseFont = true;
            this.columnProduct.BoundedDataId = "Product";
            resources.ApplyResources(this.columnProduct, "columnProduct");
            this.columnProduct.ColumnEdit = this.completionProduct;
            this.columnProduct.FieldName = "Product";
            this.columnProduct.MinWidth = 180;
            this.columnProduct.Name = "columnProduct";
            this.columnProduct.SelectAllOnEnter = true;
            this.columnProduct.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // completionProduct
            // 
            this.completionProduct.AddIfNotExists = false;
            this.completionProduct.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.completionProduct, "completionProduct");
            this.completionProduct.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionProduct.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionProduct.Buttons1"))), resources.GetString("completionProduct.Buttons2"), ((int)(resources.GetObject("completionProduct.Buttons3"))), ((bool)(resources.GetObject("completionProduct.Buttons4"))), ((bool)(resources.GetObject("completionProduct.Buttons5"))), ((bool)(resources.GetObject("completionProduct.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionProduct.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionProduct.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, resources.GetString("completionProduct.Buttons9"), resources.GetObject("completionProduct.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionProduct.Buttons11"))), ((bool)(resources.GetObject("completionProduct.Buttons12"))))});
            this.completionProduct.CurrentObject = null;
            this.completionProduct.DataModel = null;
            this.completionProduct.DropDownRows = 13;
            this.completionProduct.ExactNameDeletedITemsShow = true;
            this.completionProduct.FirstColumnWidth = 20;
            this.completionProduct.HotTrackItems = false;
            this.completionProduct.ImmediatePopup = true;
            this.completionProduct.Name = "completionProduct";
            this.completionProduct.ShowAddButton = true;
            this.completionProduct.ShowEditButton = true;
            this.completionProduct.ShowFooter = false;
            this.completionProduct.ShowHeader = false;
            this.completionProduct.ShowPopupShadow = false;
            this.completionProduct.SortData = false;
            this.completionProduct.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionProduct.ValidateOnEnterKey = true;
            this.completionProduct.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.completionProduct_ButtonClick);
            this.completionProduct.EditValueChanged += new System.EventHandler(this.rcProduct_EditValueChanged);
            // 
            // columnContainerType
            // 
            this.columnContainerType.BoundedDataId = "Container";
            this.columnContainerType.FieldName = "Container";
            this.columnContainerType.Name = "columnContainerType";
            this.columnContainerType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.columnContainerType.SelectAllOnEnter = true;
            this.columnContainerType.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            resources.ApplyResources(this.columnContainerType, "columnContainerType");
            // 
            // columnIncomingProduct
            // 
            this.columnIncomingProduct.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("columnIncomingProduct.AppearanceCell.Font")));
            this.columnIncomingProduct.BoundedDataId = "ProductCount";
            resources.ApplyResources(this.columnIncomingProduct, "columnIncomingProduct");
            this.columnIncomingProduct.ColumnEdit = this.repositoryItemBrarovoTextEditInCount;
            this.columnIncomingProduct.DisplayFormat.FormatString = "n3";
            this.columnIncomingProduct.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnIncomingProduct.FieldName = "PackageAmount";
            this.columnIncomingProduct.MinWidth = 60;
            this.columnIncomingProduct.Name = "columnIncomingProduct";
            this.columnIncomingProduct.SelectAllOnEnter = true;
            this.columnIncomingProduct.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // repositoryItemBrarovoTextEditInCount
            // 
            this.repositoryItemBrarovoTextEditInCount.AllowNegativNumber = false;
            this.repositoryItemBrarovoTextEditInCount.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemBrarovoTextEditInCount, "repositoryItemBrarovoTextEditInCount");
            this.repositoryItemBrarovoTextEditInCount.DataType = Brarovo.Framework.UI.Common.DataType.Amount;
            this.repositoryItemBrarovoTextEditInCount.DisplayFormat.FormatString = "n3";
            this.repositoryItemBrarovoTextEditInCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemBrarovoTextEditInCount.EditFormat.FormatString = "n3";
            this.repositoryItemBrarovoTextEditInCount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemBrarovoTextEditInCount.Mask.EditMask = resources.GetString("repositoryItemBrarovoTextEditInCount.Mask.EditMask");
            this.repositoryItemBrarovoTextEditInCount.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemBrarovoTextEditInCount.Mask.MaskType")));
            this.repositoryItemBrarovoTextEditInCount.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemBrarovoTextEditInCount.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemBrarovoTextEditInCount.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.repositoryItemBrarovoTextEditInCount.Name = "repositoryItemBrarovoTextEditInCount";
            // 
            // columnAccount
            // 
            this.columnAccount.BoundedDataId = "Account";
            resources.ApplyResources(this.columnAccount, "columnAccount");
            this.columnAccount.ColumnEdit = this.completionAccount;
            this.columnAccount.FieldName = "Account";
            this.columnAccount.Name = "columnAccount";
            this.columnAccount.SelectAllOnEnter = true;
            this.columnAccount.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.columnAccount.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            // 
            // completionAccount
            // 
            this.completionAccount.AddIfNotExists = false;
            this.completionAccount.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.completionAccount, "completionAccount");
            this.completionAccount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionAccount.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionAccount.Buttons1"))), resources.GetString("completionAccount.Buttons2"), ((int)(resources.GetObject("completionAccount.Buttons3"))), ((bool)(resources.GetObject("completionAccount.Buttons4"))), ((bool)(resources.GetObject("completionAccount.Buttons5"))), ((bool)(resources.GetObject("completionAccount.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionAccount.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionAccount.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, resources.GetString("completionAccount.Buttons9"), resources.GetObject("completionAccount.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionAccount.Buttons11"))), ((bool)(resources.GetObject("completionAccount.Buttons12"))))});
            this.completionAccount.CurrentObject = null;
            this.completionAccount.DataModel = null;
            this.completionAccount.DropDownRows = 13;
            this.completionAccount.ExactNameDeletedITemsShow = true;
            this.completionAccount.FirstColumnWidth = 20;
            this.completionAccount.HotTrackItems = false;
            this.completionAccount.ImmediatePopup = true;
            this.completionAccount.Name = "completionAccount";
            this.completionAccount.ShowAddButton = true;
            this.completionAccount.ShowEditButton = true;
            this.completionAccount.ShowFooter = false;
            this.completionAccount.ShowHeader = false;
            this.completionAccount.ShowPopupShadow = false;
            this.completionAccount.SortData = true;
            this.completionAccount.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionAccount.ValidateOnEnterKey = true;
            this.completionAccount.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.completionStore_EditValueChanging);
            // 
            // columnPriceWithVat
            // 
            this.columnPriceWithVat.BoundedDataId = "Price";
            resources.ApplyResources(this.columnPriceWithVat, "columnPriceWithVat");
            this.columnPriceWithVat.ColumnEdit = this.repositoryItemBrarovoTextEditPrice;
            this.columnPriceWithVat.DisplayFormat.FormatString = "n2";
            this.columnPriceWithVat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnPriceWithVat.FieldName = "Price";
            this.columnPriceWithVat.Name = "columnPriceWithVat";
            this.columnPriceWithVat.SelectAllOnEnter = true;
            this.columnPriceWithVat.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // repositoryItemBrarovoTextEditPrice
            // 
            this.repositoryItemBrarovoTextEditPrice.AllowNegativNumber = false;
            this.repositoryItemBrarovoTextEditPrice.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemBrarovoTextEditPrice, "repositoryItemBrarovoTextEditPrice");
            this.repositoryItemBrarovoTextEditPrice.DataType = Brarovo.Framework.UI.Common.DataType.Sum;
            this.repositoryItemBrarovoTextEditPrice.DisplayFormat.FormatString = "n2";
            this.repositoryItemBrarovoTextEditPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemBrarovoTextEditPrice.EditFormat.FormatString = "n2";
            this.repositoryItemBrarovoTextEditPrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemBrarovoTextEditPrice.Mask.EditMask = resources.GetString("repositoryItemBrarovoTextEditPrice.Mask.EditMask");
            this.repositoryItemBrarovoTextEditPrice.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemBrarovoTextEditPrice.Mask.MaskType")));
            this.repositoryItemBrarovoTextEditPrice.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemBrarovoTextEditPrice.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemBrarovoTextEditPrice.Name = "repositoryItemBrarovoTextEditPrice";
            // 
            // columnPriceWithoutVat
            // 
            this.columnPriceWithoutVat.BoundedDataId = "PriceWithoutVat";
            resources.ApplyResources(this.columnPriceWithoutVat, "columnPriceWithoutVat");
            this.columnPriceWithoutVat.ColumnEdit = this.repositoryItemBrarovoTextEditInPrice;
            this.columnPriceWithoutVat.DisplayFormat.FormatString = "n2";
            this.columnPriceWithoutVat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnPriceWithoutVat.FieldName = "PriceWithoutVat";
            this.columnPriceWithoutVat.Name = "columnPriceWithoutVat";
            this.columnPriceWithoutVat.SelectAllOnEnter = true;
            this.columnPriceWithoutVat.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // repositoryItemBrarovoTextEditInPrice
            // 
            this.repositoryItemBrarovoTextEditInPrice.AllowNegativNumber = false;
            this.repositoryItemBrarovoTextEditInPrice.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemBrarovoTextEditInPrice, "repositoryItemBrarovoTextEditInPrice");
            this.repositoryItemBrarovoTextEditInPrice.DataType = Brarovo.Framework.UI.Common.DataType.Sum;
            this.repositoryItemBrarovoTextEditInPrice.Mask.EditMask = resources.GetString("repositoryItemBrarovoTextEditInPrice.Mask.EditMask");
            this.repositoryItemBrarovoTextEditInPrice.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemBrarovoTextEditInPrice.Mask.MaskType")));
            this.repositoryItemBrarovoTextEditInPrice.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemBrarovoTextEditInPrice.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemBrarovoTextEditInPrice.MaxDecimalValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.repositoryItemBrarovoTextEditInPrice.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.repositoryItemBrarovoTextEditInPrice.Name = "repositoryItemBrarovoTextEditInPrice";
            // 
            // columnIncomingMoney
            // 
            this.columnIncomingMoney.BoundedDataId = "MoneyCost";
            resources.ApplyResources(this.columnIncomingMoney, "columnIncomingMoney");
            this.columnIncomingMoney.ColumnEdit = this.repositoryItemBrarovoTextEditInPrice;
            this.columnIncomingMoney.DisplayFormat.FormatString = "n2";
            this.columnIncomingMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnIncomingMoney.FieldName = "InPrice";
            this.columnIncomingMoney.Name = "columnIncomingMoney";
            this.columnIncomingMoney.SelectAllOnEnter = true;
            this.columnIncomingMoney.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.columnIncomingMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnIncomingMoney.Summary"))), resources.GetString("columnIncomingMoney.Summary1"), resources.GetString("columnIncomingMoney.Summary2"))});
            // 
            // colDiscount
            // 
            this.colDiscount.BoundedDataId = "Discount";
            resources.ApplyResources(this.colDiscount, "colDiscount");
            this.colDiscount.ColumnEdit = this.repositoryItemTextEditDiscount;
            this.colDiscount.DisplayFormat.FormatString = "n2";
            this.colDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiscount.FieldName = "Discount";
            this.colDiscount.Name = "colDiscount";
            this.colDiscount.SelectAllOnEnter = true;
            this.colDiscount.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colDiscount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colDiscount.Summary"))), resources.GetString("colDiscount.Summary1"), resources.GetString("colDiscount.Summary2"))});
            // 
            // repositoryItemTextEditDiscount
            // 
            this.repositoryItemTextEditDiscount.AllowNegativNumber = false;
            this.repositoryItemTextEditDiscount.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemTextEditDiscount, "repositoryItemTextEditDiscount");
            this.repositoryItemTextEditDiscount.DataType = Brarovo.Framework.UI.Common.DataType.Sum;
            this.repositoryItemTextEditDiscount.Mask.EditMask = resources.GetString("repositoryItemTextEditDiscount.Mask.EditMask");
            this.repositoryItemTextEditDiscount.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditDiscount.Mask.MaskType")));
            this.repositoryItemTextEditDiscount.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditDiscount.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEditDiscount.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.repositoryItemTextEditDiscount.Name = "repositoryItemTextEditDiscount";
            // 
            // columnNDS
            // 
            this.columnNDS.BoundedDataId = "Nds";
            resources.ApplyResources(this.columnNDS, "columnNDS");
            this.columnNDS.ColumnEdit = this.repositoryItemBrarovoTextEditNds;
            this.columnNDS.DisplayFormat.FormatString = "n2";
            this.columnNDS.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnNDS.FieldName = "Nds";
            this.columnNDS.Name = "columnNDS";
            this.columnNDS.SelectAllOnEnter = true;
            this.columnNDS.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // repositoryItemBrarovoTextEditNds
            // 
            this.repositoryItemBrarovoTextEditNds.AllowNegativNumber = false;
            this.repositoryItemBrarovoTextEditNds.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemBrarovoTextEditNds, "repositoryItemBrarovoTextEditNds");
            this.repositoryItemBrarovoTextEditNds.DataType = Brarovo.Framework.UI.Common.DataType.Sum;
            this.repositoryItemBrarovoTextEditNds.Mask.EditMask = resources.GetString("repositoryItemBrarovoTextEditNds.Mask.EditMask");
            this.repositoryItemBrarovoTextEditNds.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemBrarovoTextEditNds.Mask.MaskType")));
            this.repositoryItemBrarovoTextEditNds.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemBrarovoTextEditNds.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemBrarovoTextEditNds.MaxDecimalValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.repositoryItemBrarovoTextEditNds.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.repositoryItemBrarovoTextEditNds.Name = "repositoryItemBrarovoTextEditNds";
            // 
            // columnNDSSumm
            // 
            this.columnNDSSumm.AllowCopy = false;
            this.columnNDSSumm.AllowPaste = false;
            this.columnNDSSumm.BoundedDataId = null;
            resources.ApplyResources(this.columnNDSSumm, "columnNDSSumm");
            this.columnNDSSumm.ColumnEdit = this.repositoryItemBrarovoTextEditNDSSum;
            this.columnNDSSumm.DisplayFormat.FormatString = "n2";
            this.columnNDSSumm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnNDSSumm.FieldName = "NDSSumm";
            this.columnNDSSumm.Name = "columnNDSSumm";
            this.columnNDSSumm.SelectAllOnEnter = true;
            this.columnNDSSumm.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.columnNDSSumm.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnNDSSumm.Summary"))), resources.GetString("columnNDSSumm.Summary1"), resources.GetString("columnNDSSumm.Summary2"))});
            // 
            // repositoryItemBrarovoTextEditNDSSum
            // 
            this.repositoryItemBrarovoTextEditNDSSum.AllowNegativNumber = false;
            this.repositoryItemBrarovoTextEditNDSSum.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemBrarovoTextEditNDSSum, "repositoryItemBrarovoTextEditNDSSum");
            this.repositoryItemBrarovoTextEditNDSSum.DataType = Brarovo.Framework.UI.Common.DataType.Sum;
            this.repositoryItemBrarovoTextEditNDSSum.Mask.EditMask = resources.GetString("repositoryItemBrarovoTextEditNDSSum.Mask.EditMask");
            this.repositoryItemBrarovoTextEditNDSSum.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemBrarovoTextEditNDSSum.Mask.MaskType")));
            this.repositoryItemBrarovoTextEditNDSSum.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemBrarovoTextEditNDSSum.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemBrarovoTextEditNDSSum.Name = "repositoryItemBrarovoTextEditNDSSum";
            // 
            // columnSummWithoutNDS
            // 
            this.columnSummWithoutNDS.AllowCopy = false;
            this.columnSummWithoutNDS.AllowPaste = false;
            this.columnSummWithoutNDS.BoundedDataId = null;
            resources.ApplyResources(this.columnSummWithoutNDS, "columnSummWithoutNDS");
            this.columnSummWithoutNDS.ColumnEdit = this.repositoryItemBrarovoTextEditInPrice;
            this.columnSummWithoutNDS.DisplayFormat.FormatString = "n2";
            this.columnSummWithoutNDS.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnSummWithoutNDS.FieldName = "SummWithoutNDS";
            this.columnSummWithoutNDS.Name = "columnSummWithoutNDS";
            this.columnSummWithoutNDS.SelectAllOnEnter = true;
            this.columnSummWithoutNDS.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.columnSummWithoutNDS.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnSummWithoutNDS.Summary"))), resources.GetString("columnSummWithoutNDS.Summary1"), resources.GetString("columnSummWithoutNDS.Summary2"))});
            // 
            // columnIncomingProdM
            // 
            this.columnIncomingProdM.BoundedDataId = "IncomingMeasureUnit";
            resources.ApplyResources(this.columnIncomingProdM, "columnIncomingProdM");
            this.columnIncomingProdM.ColumnEdit = this.comboInCountM;
            this.columnIncomingProdM.FieldName = "InCountM";
            this.columnIncomingProdM.Name = "columnIncomingProdM";
            this.columnIncomingProdM.SelectAllOnEnter = true;
            this.columnIncomingProdM.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.columnIncomingProdM.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // comboInCountM
            // 
            resources.ApplyResources(this.comboInCountM, "comboInCountM");
            this.comboInCountM.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboInCountM.Buttons"))))});
            this.comboInCountM.Name = "comboInCountM";
            this.comboInCountM.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboInCountM.ValidateOnEnterKey = true;
            // 
            // bottomPanel
            // 
            this.bottomPanel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("bottomPanel.Appearance.BackColor")));
            this.bottomPanel.Appearance.Options.UseBackColor = true;
            this.bottomPanel.Controls.Add(this.tableLayoutPanelBottom);
            resources.ApplyResources(this.bottomPanel, "bottomPanel");
            this.bottomPanel.Name = "bottomPanel";
            // 
            // tableLayoutPanelBottom
            // 
            this.tableLayoutPanelBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            resources.ApplyResources(this.tableLayoutPanelBottom, "tableLayoutPanelBottom");
            this.tableLayoutPanelBottom.Controls.Add(this.lableSumInfo, 0, 1);
            this.tableLayoutPanelBottom.Controls.Add(this.labelSum, 1, 1);
            this.tableLayoutPanelBottom.Controls.Add(this.checkEditProcessed, 4, 1);
            this.tableLayoutPanelBottom.Controls.Add(this.panelRefreshOkCancelApplyPanel, 3, 0);
            this.tableLayoutPanelBottom.Name = "tableLayoutPanelBottom";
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
            // labelSum
            // 
            this.labelSum.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("labelSum.Appearance.BackColor")));
            this.labelSum.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelSum.Appearance.Font")));
            this.labelSum.Appearance.Options.UseBackColor = true;
            this.labelSum.Appearance.Options.UseFont = true;
            this.tableLayoutPanelBottom.SetColumnSpan(this.labelSum, 2);
            resources.ApplyResources(this.labelSum, "labelSum");
            this.labelSum.Name = "labelSum";
            // 
            // checkEditProcessed
            // 
            resources.ApplyResources(this.checkEditProcessed, "checkEditProcessed");
            this.checkEditProcessed.Name = "checkEditProcessed";
            this.checkEditProcessed.Properties.Caption = resources.GetString("checkEditProcessed.Properties.Caption");
            this.checkEditProcessed.CheckedChanged += new System.EventHandler(this.checkEditProcessed_CheckedChanged);
            // 
            // panelRefreshOkCancelApplyPanel
            // 
            resources.ApplyResources(this.panelRefreshOkCancelApplyPanel, "panelRefreshOkCancelApplyPanel");
            this.panelRefreshOkCancelApplyPanel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelRefreshOkCancelApplyPanel.Appearance.BackColor")));
            this.panelRefreshOkCancelApplyPanel.Appearance.Options.UseBackColor = true;
            this.tableLayoutPanelBottom.SetColumnSpan(this.panelRefreshOkCancelApplyPanel, 2);
            this.panelRefreshOkCancelApplyPanel.Name = "panelRefreshOkCancelApplyPanel";
            this.panelRefreshOkCancelApplyPanel.SetRefreshButtonBold = true;
            // 
            // popupMenuActions
            // 
            this.popupMenuActions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemClearInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCalcPricesByPriceList),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPay),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemShowTransactions)});
            this.popupMenuActions.Manager = this.barManagerActions;
            this.popupMenuActions.Name = "popupMenuActions";
            this.popupMenuActions.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenuActions_BeforePopup);
            // 
            // productTypeFilterableTabControl
            // 
            this.productTypeFilterableTabControl.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("productTypeFilterableTabControl.Appearance.Font")));
            this.productTypeFilterableTabControl.Appearance.Options.UseFont = true;
            this.productTypeFilterableTabControl.AppearancePage.Header.Font = ((System.Drawing.Font)(resources.GetObject("productTypeFilterableTabControl.AppearancePage.Header.Font")));
            this.productTypeFilterableTabControl.AppearancePage.Header.Options.UseFont = true;
            resources.ApplyResources(this.productTypeFilterableTabControl, "productTypeFilterableTabControl");
            this.productTypeFilterableTabControl.Name = "productTypeFilterableTabControl";
            this.productTypeFilterableTabControl.SelectedTabPage = this.xtraTabPage1;
            this.productTypeFilterableTabControl.ShowFilterTabs = true;
            this.productTypeFilterableTabControl.SourceGrid = this.gridService;
            this.productTypeFilterableTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridService);
            this.xtraTabPage1.Name = "xtraTabPage1";
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            // 
            // infoProvider
            // 
            this.infoProvider.ContainerControl = this;
            // 
            // gridBandNum
            // 
            resources.ApplyResources(this.gridBandNum, "gridBandNum");
            this.gridBandNum.Columns.Add(this.columnNum);
            this.gridBandNum.OptionsBand.AllowMove = false;
            this.gridBandNum.OptionsBand.FixedWidth = true;
            this.gridBandNum.VisibleIndex = 0;
            // 
            // gridBandCode
            // 
            this.gridBandCode.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandCode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandCode, "gridBandCode");
            this.gridBandCode.Columns.Add(this.columnCode);
            this.gridBandCode.OptionsBand.AllowMove = false;
            this.gridBandCode.OptionsBand.FixedWidth = true;
            this.gridBandCode.VisibleIndex = 1;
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
            this.gridBandProduct.VisibleIndex = 2;
            // 
            // gridBandIncoming
            // 
            this.gridBandIncoming.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("gridBandIncoming.AppearanceHeader.Font")));
            this.gridBandIncoming.AppearanceHeader.Options.UseFont = true;
            this.gridBandIncoming.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandIncoming.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandIncoming, "gridBandIncoming");
            this.gridBandIncoming.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandTare,
            this.gridBandUnit});
            this.gridBandIncoming.OptionsBand.AllowMove = false;
            this.gridBandIncoming.OptionsBand.FixedWidth = true;
            this.gridBandIncoming.VisibleIndex = 3;
            // 
            // gridBandTare
            // 
            this.gridBandTare.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("gridBandTare.AppearanceHeader.Font")));
            this.gridBandTare.AppearanceHeader.Options.UseFont = true;
            this.gridBandTare.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandTare.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandTare, "gridBandTare");
            this.gridBandTare.Columns.Add(this.columnContainerType);
            this.gridBandTare.OptionsBand.AllowMove = false;
            this.gridBandTare.OptionsBand.FixedWidth = true;
            this.gridBandTare.VisibleIndex = 0;
            // 
            // gridBandUnit
            // 
            this.gridBandUnit.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("gridBandUnit.AppearanceHeader.Font")));
            this.gridBandUnit.AppearanceHeader.Options.UseFont = true;
            this.gridBandUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandUnit.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandUnit, "gridBandUnit");
            this.gridBandUnit.Columns.Add(this.columnIncomingProduct);
            this.gridBandUnit.OptionsBand.AllowMove = false;
            this.gridBandUnit.OptionsBand.FixedWidth = true;
            this.gridBandUnit.VisibleIndex = 1;
            // 
            // gridBandToStore
            // 
            this.gridBandToStore.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandToStore.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandToStore, "gridBandToStore");
            this.gridBandToStore.Columns.Add(this.columnAccount);
            this.gridBandToStore.OptionsBand.AllowMove = false;
            this.gridBandToStore.OptionsBand.FixedWidth = true;
            this.gridBandToStore.VisibleIndex = 4;
            // 
            // gridBandRelease
            // 
            resources.ApplyResources(this.gridBandRelease, "gridBandRelease");
            this.gridBandRelease.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandPriceWithVat,
            this.gridBandPriceWithoutVat,
            this.gridBandSumPrice,
            this.gridBandDiscount,
            this.gridBandNDS,
            this.gridBandSumWithoutNDS});
            this.gridBandRelease.OptionsBand.AllowMove = false;
            this.gridBandRelease.VisibleIndex = 5;
            // 
            // gridBandPriceWithVat
            // 
            this.gridBandPriceWithVat.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandPriceWithVat.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandPriceWithVat, "gridBandPriceWithVat");
            this.gridBandPriceWithVat.Columns.Add(this.columnPriceWithVat);
            this.gridBandPriceWithVat.OptionsBand.AllowMove = false;
            this.gridBandPriceWithVat.OptionsBand.FixedWidth = true;
            this.gridBandPriceWithVat.VisibleIndex = 0;
            // 
            // gridBandPriceWithoutVat
            // 
            this.gridBandPriceWithoutVat.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandPriceWithoutVat.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandPriceWithoutVat, "gridBandPriceWithoutVat");
            this.gridBandPriceWithoutVat.Columns.Add(this.columnPriceWithoutVat);
            this.gridBandPriceWithoutVat.OptionsBand.AllowMove = false;
            this.gridBandPriceWithoutVat.OptionsBand.FixedWidth = true;
            this.gridBandPriceWithoutVat.VisibleIndex = -1;
            // 
            // gridBandSumPrice
            // 
            this.gridBandSumPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandSumPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandSumPrice, "gridBandSumPrice");
            this.gridBandSumPrice.Columns.Add(this.columnIncomingMoney);
            this.gridBandSumPrice.OptionsBand.AllowMove = false;
            this.gridBandSumPrice.OptionsBand.FixedWidth = true;
            this.gridBandSumPrice.VisibleIndex = 1;
            // 
            // gridBandDiscount
            // 
            resources.ApplyResources(this.gridBandDiscount, "gridBandDiscount");
            this.gridBandDiscount.Columns.Add(this.colDiscount);
            this.gridBandDiscount.OptionsBand.AllowMove = false;
            this.gridBandDiscount.VisibleIndex = 2;
            // 
            // gridBandNDS
            // 
            resources.ApplyResources(this.gridBandNDS, "gridBandNDS");
            this.gridBandNDS.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandPercent,
            this.gridBandSumPercent});
            this.gridBandNDS.OptionsBand.AllowMove = false;
            this.gridBandNDS.VisibleIndex = 3;
            // 
            // gridBandPercent
            // 
            resources.ApplyResources(this.gridBandPercent, "gridBandPercent");
            this.gridBandPercent.Columns.Add(this.columnNDS);
            this.gridBandPercent.OptionsBand.AllowMove = false;
            this.gridBandPercent.VisibleIndex = 0;
            // 
            // gridBandSumPercent
            // 
            this.gridBandSumPercent.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandSumPercent.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandSumPercent, "gridBandSumPercent");
            this.gridBandSumPercent.Columns.Add(this.columnNDSSumm);
            this.gridBandSumPercent.OptionsBand.AllowMove = false;
            this.gridBandSumPercent.VisibleIndex = 1;
            // 
            // gridBandSumWithoutNDS
            // 
            this.gridBandSumWithoutNDS.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandSumWithoutNDS.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandSumWithoutNDS, "gridBandSumWithoutNDS");
            this.gridBandSumWithoutNDS.Columns.Add(this.columnSummWithoutNDS);
            this.gridBandSumWithoutNDS.OptionsBand.AllowMove = false;
            this.gridBandSumWithoutNDS.VisibleIndex = 4;
            // 
            // gridBandCustomsDeclarationNumber
            // 
            this.gridBandCustomsDeclarationNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandCustomsDeclarationNumber.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandCustomsDeclarationNumber, "gridBandCustomsDeclarationNumber");
            this.gridBandCustomsDeclarationNumber.OptionsBand.AllowMove = false;
            this.gridBandCustomsDeclarationNumber.OptionsBand.FixedWidth = true;
            this.gridBandCustomsDeclarationNumber.VisibleIndex = -1;
            // 
            // ServiceFormControl
            // 
            this.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("ServiceFormControl.Appearance.ForeColor")));
            this.Appearance.Options.UseForeColor = true;
            this.Controls.Add(this.productTypeFilterableTabControl);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.headerPanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DoubleBuffered = true;
            this.Name = "ServiceFormControl";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.headerPanel)).EndInit();
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.completionSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDocNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIncomingDateTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIncomingDateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIncomingNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionDefaultAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPassToEmp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionEmploee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIncomingDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIncomingDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDueDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDocNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDocDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDocDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.complitionCustomerType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDefaultAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionConception.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewServiceAdvBanded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditInCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditInPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditNds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditNDSSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboInCountM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).EndInit();
            this.bottomPanel.ResumeLayout(false);
            this.tableLayoutPanelBottom.ResumeLayout(false);
            this.tableLayoutPanelBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditProcessed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productTypeFilterableTabControl)).EndInit();
            this.productTypeFilterableTabControl.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.infoProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
    }
}
