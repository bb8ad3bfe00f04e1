namespace Brarovo.UI
{
    public partial class InvoiceFormControl : Brarovo.UI.DocumentManager.StoreDocumentEditor, Brarovo.UI.Common.IBrarovoRefreshOkCancelApply, Brarovo.UI.Common.IBrarovoRefresh, Brarovo.UI.Common.IBrarovoOkCancelApply, Brarovo.UI.Common.src.Controls.ProductTypeFilterControl.IFilterableByProductType, Brarovo.Framework.Plugin.IExtendableControl
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Brarovo.UI.InvoiceFormControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            completionEmploee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionEmploee.Properties.Buttons")))),
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionEmploee.Properties.Buttons1"))), ((string)(resources.GetObject("completionEmploee.Properties.Buttons2"))), ((int)(resources.GetObject("completionEmploee.Properties.Buttons3"))), ((bool)(resources.GetObject("completionEmploee.Properties.Buttons4"))), ((bool)(resources.GetObject("completionEmploee.Properties.Buttons5"))), ((bool)(resources.GetObject("completionEmploee.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionEmploee.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionEmploee.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, ((string)(resources.GetObject("completionEmploee.Properties.Buttons9"))), ((object)(resources.GetObject("completionEmploee.Properties.Buttons10"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionEmploee.Properties.Buttons11"))), ((bool)(resources.GetObject("completionEmploee.Properties.Buttons12"))))});
            completionEmploee.Properties.CurrentObject = null;
            completionEmploee.Properties.DataModel = null;
            completionEmploee.Properties.DropDownRows = 13;
            completionEmploee.Properties.ExactNameDeletedITemsShow = true;
            completionEmploee.Properties.FirstColumnWidth = 20;
            completionEmploee.Properties.HotTrackItems = false;
            completionEmploee.Properties.ImmediatePopup = true;
            completionEmploee.Properties.NullText = resources.GetString("completionEmploee.Properties.NullText");
            completionEmploee.Properties.ShowAddButton = true;
            completionEmploee.Properties.ShowEditButton = true;
            completionEmploee.Properties.ShowFooter = false;
            completionEmploee.Properties.ShowHeader = false;
            completionEmploee.Properties.ShowPopupShadow = false;
            completionEmploee.Properties.SortData = true;
            completionEmploee.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            completionEmploee.Properties.ValidateOnEnterKey = true;
            completionEmploee.EditValueChanged += new System.EventHandler(checkEditProcessed_CheckedChanged);
            resources.ApplyResources(labelIncomingDate, "labelIncomingDate");
            labelIncomingDate.Name = "labelIncomingDate";
            resources.ApplyResources(dateEditIncomingDate, "dateEditIncomingDate");
            dateEditIncomingDate.Name = "dateEditIncomingDate";
            dateEditIncomingDate.Properties.AllowNull = true;
            dateEditIncomingDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            dateEditIncomingDate.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dateEditIncomingDate.Properties.Appearance.BackColor")));
            dateEditIncomingDate.Properties.Appearance.Options.UseBackColor = true;
            dateEditIncomingDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditIncomingDate.Properties.Buttons"))))});
            dateEditIncomingDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            dateEditIncomingDate.Properties.CurrentPeriodOnly = true;
            dateEditIncomingDate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateEditIncomingDate.Properties.Mask.MaskType")));
            dateEditIncomingDate.Properties.ShowClearButton = false;
            dateEditIncomingDate.Properties.ShowPopupShadow = false;
            dateEditIncomingDate.Properties.ValidateOnEnterKey = true;
            dateEditIncomingDate.EditValueChanged += new System.EventHandler(checkEditProcessed_CheckedChanged);
            resources.ApplyResources(labelInvoice, "labelInvoice");
            labelInvoice.Name = "labelInvoice";
            resources.ApplyResources(textEditInvoice, "textEditInvoice");
            textEditInvoice.DisableValidationOnLostFocus = false;
            textEditInvoice.Name = "textEditInvoice";
            textEditInvoice.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            textEditInvoice.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditInvoice.Properties.Appearance.BackColor")));
            textEditInvoice.Properties.Appearance.Options.UseBackColor = true;
            textEditInvoice.Properties.MaxLength = 50;
            textEditInvoice.EditValueChanged += new System.EventHandler(checkEditProcessed_CheckedChanged);
            resources.ApplyResources(documentStatusPanel, "documentStatusPanel");
            documentStatusPanel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("documentStatusPanel.Appearance.BackColor")));
            documentStatusPanel.Appearance.Options.UseBackColor = true;
            documentStatusPanel.DocStatus = Brarovo.UI.Common.DocumentStatusPanel.DocumentStatus.NotWorking;
            documentStatusPanel.Name = "documentStatusPanel";
            tableLayoutPanel1.SetRowSpan(documentStatusPanel, 5);
            documentStatusPanel.TabStop = false;
            resources.ApplyResources(completionConception, "completionConception");
            completionConception.EnterMoveNextControl = true;
            completionConception.Name = "completionConception";
            completionConception.Properties.AddIfNotExists = false;
            completionConception.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            completionConception.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionConception.Properties.Buttons")))),
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionConception.Properties.Buttons1"))), ((string)(resources.GetObject("completionConception.Properties.Buttons2"))), ((int)(resources.GetObject("completionConception.Properties.Buttons3"))), ((bool)(resources.GetObject("completionConception.Properties.Buttons4"))), ((bool)(resources.GetObject("completionConception.Properties.Buttons5"))), ((bool)(resources.GetObject("completionConception.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionConception.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionConception.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, ((string)(resources.GetObject("completionConception.Properties.Buttons9"))), ((object)(resources.GetObject("completionConception.Properties.Buttons10"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionConception.Properties.Buttons11"))), ((bool)(resources.GetObject("completionConception.Properties.Buttons12"))))});
            completionConception.Properties.CurrentObject = null;
            completionConception.Properties.DataModel = null;
            completionConception.Properties.DropDownRows = 13;
            completionConception.Properties.ExactNameDeletedITemsShow = true;
            completionConception.Properties.FirstColumnWidth = 20;
            completionConception.Properties.HotTrackItems = false;
            completionConception.Properties.ImmediatePopup = true;
            completionConception.Properties.NullText = resources.GetString("completionConception.Properties.NullText");
            completionConception.Properties.ShowAddButton = true;
            completionConception.Properties.ShowEditButton = true;
            completionConception.Properties.ShowFooter = false;
            completionConception.Properties.ShowHeader = false;
            completionConception.Properties.ShowPopupShadow = false;
            completionConception.Properties.SortData = true;
            completionConception.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            completionConception.Properties.ValidateOnEnterKey = true;
            completionConception.EditValueChanged += new System.EventHandler(completionConception_EditValueChanged);
            resources.ApplyResources(lblTransportInvoiceNumberTitle, "lblTransportInvoiceNumberTitle");
            lblTransportInvoiceNumberTitle.Name = "lblTransportInvoiceNumberTitle";
            resources.ApplyResources(txtTransportInvoiceNumber, "txtTransportInvoiceNumber");
            txtTransportInvoiceNumber.DisableValidationOnLostFocus = false;
            txtTransportInvoiceNumber.Name = "txtTransportInvoiceNumber";
            txtTransportInvoiceNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            txtTransportInvoiceNumber.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("txtTransportInvoiceNumber.Properties.Appearance.BackColor")));
            txtTransportInvoiceNumber.Properties.Appearance.Options.UseBackColor = true;
            txtTransportInvoiceNumber.Properties.MaxLength = 50;
            txtTransportInvoiceNumber.EditValueChanged += new System.EventHandler(txtTransportInvoiceNumber_EditValueChanged);
            resources.ApplyResources(textEditIncomingNumber, "textEditIncomingNumber");
            textEditIncomingNumber.Name = "textEditIncomingNumber";
            textEditIncomingNumber.Properties.MaxLength = 50;
            textEditIncomingNumber.EditValueChanged += new System.EventHandler(checkEditProcessed_CheckedChanged);
            resources.ApplyResources(labelIncomingNumber, "labelIncomingNumber");
            labelIncomingNumber.Name = "labelIncomingNumber";
            resources.ApplyResources(memoExEditComment, "memoExEditComment");
            memoExEditComment.EditText = null;
            memoExEditComment.MenuManager = barManagerActions;
            memoExEditComment.Name = "memoExEditComment";
            memoExEditComment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("memoExEditComment.Properties.Buttons"))))});
            memoExEditComment.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            memoExEditComment.Properties.ShowIcon = false;
            memoExEditComment.EditValueChanged += new System.EventHandler(memoExEditComment_EditValueChanged);
            //
            // barManagerActions
            //
            barManagerActions.DockControls.Add(barDockControlTop);
            barManagerActions.DockControls.Add(barDockControlBottom);
            barManagerActions.DockControls.Add(barDockControlLeft);
            barManagerActions.DockControls.Add(barDockControlRight);
            barManagerActions.Form = this;
            barManagerActions.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                barButtonItemPrint,
                barButtonItemPrintSimpleOutgoingInvoice,
                barButtonItemPrintBySupplierProducts,
                barButtonItemPrintFormTorg12,
                barButtonItemPrintFormM4,
                barButtonItemCertificates,
                barButtonItemInvoice,
                itemDelete,
                barButtonItemClearInvoice,
                barButtonOpenSecondPartOfInternalTransfer,
                barButtonCreateNewMenuChangeDoc,
                barButtonItemCalcPrices,
                barButtonItemCalcPricesByPriceList,
                barButtonGenerateWriteoff,
                barButtonGenerateReturn,
                barButtonItemUnloadToCsv,
                barButtonItemLoadCsv,
                barButtonItemStoreRequestM11,
                barButtonItemPrintM15,
                barButtonItemPrint1T,
                barButtonItemSellByCostPrice,
                barButtonItemSellByLastPrice,
                barButtonItemTemplates,
                barButtonPay,
                barButtonItemPrintOrderPackagingAct,
                barButtonItemOpenExternalOrder,
                barCheckItemDistributeBySum,
                barCheckItemDistributeByAmount,
                barButtonItemPrintFormUtd,
                barCheckItemDisableDistributing,
                barButtonItemShowTransactions,
                barButtonItemPreparedRegister});
            barManagerActions.MaxItemId = 30;
            //
            // barDockControlTop
            //
            barDockControlTop.CausesValidation = false;
            resources.ApplyResources(barDockControlTop, "barDockControlTop");
            barDockControlTop.Manager = barManagerActions;
            //
            // barDockControlBottom
            //
            barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(barDockControlBottom, "barDockControlBottom");
            barDockControlBottom.Manager = barManagerActions;
            //
            // barDockControlLeft
            //
            barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(barDockControlLeft, "barDockControlLeft");
            barDockControlLeft.Manager = barManagerActions;
            //
            // barDockControlRight
            //
            barDockControlRight.CausesValidation = false;
            resources.ApplyResources(barDockControlRight, "barDockControlRight");
            barDockControlRight.Manager = barManagerActions;
            //
            // barButtonItemPrint
            //
            resources.ApplyResources(barButtonItemPrint, "barButtonItemPrint");
            barButtonItemPrint.Id = 0;
            barButtonItemPrint.Name = "barButtonItemPrint";
            barButtonItemPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ItemPrintClick);
            //
            // barButtonItemPrintSimpleOutgoingInvoice
            //
            resources.ApplyResources(barButtonItemPrintSimpleOutgoingInvoice, "barButtonItemPrintSimpleOutgoingInvoice");
            barButtonItemPrintSimpleOutgoingInvoice.Id = 21;
            barButtonItemPrintSimpleOutgoingInvoice.Name = "barButtonItemPrintSimpleOutgoingInvoice";
            barButtonItemPrintSimpleOutgoingInvoice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barButtonItemPrintSimpleOutgoingInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemPrintSimpleOutgoingInvoice_ItemClick);
            //
            // barButtonItemPrintBySupplierProducts
            //
            resources.ApplyResources(barButtonItemPrintBySupplierProducts, "barButtonItemPrintBySupplierProducts");
            barButtonItemPrintBySupplierProducts.Id = 12;
            barButtonItemPrintBySupplierProducts.Name = "barButtonItemPrintBySupplierProducts";
            barButtonItemPrintBySupplierProducts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemPrintBySupplierProducts_ItemClick);
            //
            // barButtonItemPrintFormTorg12
            //
            resources.ApplyResources(barButtonItemPrintFormTorg12, "barButtonItemPrintFormTorg12");
            barButtonItemPrintFormTorg12.Id = 4;
            barButtonItemPrintFormTorg12.Name = "barButtonItemPrintFormTorg12";
            barButtonItemPrintFormTorg12.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemPrintFormTorg12_ItemClick);
            //
            // barButtonItemPrintFormM4
            //
            resources.ApplyResources(barButtonItemPrintFormM4, "barButtonItemPrintFormM4");
            barButtonItemPrintFormM4.Id = 16;
            barButtonItemPrintFormM4.Name = "barButtonItemPrintFormM4";
            barButtonItemPrintFormM4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemPrintFormM4_ItemClick);
            //
            // barButtonItemCertificates
            //
            resources.ApplyResources(barButtonItemCertificates, "barButtonItemCertificates");
            barButtonItemCertificates.Id = 2;
            barButtonItemCertificates.Name = "barButtonItemCertificates";
            barButtonItemCertificates.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemCertificates_ItemClick);
            //
            // barButtonItemInvoice
            //
            resources.ApplyResources(barButtonItemInvoice, "barButtonItemInvoice");
            barButtonItemInvoice.Id = 3;
            barButtonItemInvoice.Name = "barButtonItemInvoice";
            barButtonItemInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemInvoice_ItemClick);
            //
            // itemDelete
            //
            resources.ApplyResources(itemDelete, "itemDelete");
            itemDelete.Id = 4;
            itemDelete.Name = "itemDelete";
            itemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(itemDelete_ItemClick);
            //
            // barButtonItemClearInvoice
            //
            resources.ApplyResources(barButtonItemClearInvoice, "barButtonItemClearInvoice");
            barButtonItemClearInvoice.Id = 6;
            barButtonItemClearInvoice.Name = "barButtonItemClearInvoice";
            barButtonItemClearInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemClearInvoice_ItemClick);
            //
            // barButtonOpenSecondPartOfInternalTransfer
            //
            resources.ApplyResources(barButtonOpenSecondPartOfInternalTransfer, "barButtonOpenSecondPartOfInternalTransfer");
            barButtonOpenSecondPartOfInternalTransfer.Id = 7;
            barButtonOpenSecondPartOfInternalTransfer.Name = "barButtonOpenSecondPartOfInternalTransfer";
            barButtonOpenSecondPartOfInternalTransfer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            //
            // barButtonCreateNewMenuChangeDoc
            //
            resources.ApplyResources(barButtonCreateNewMenuChangeDoc, "barButtonCreateNewMenuChangeDoc");
            barButtonCreateNewMenuChangeDoc.CloseSubMenuOnClick = false;
            barButtonCreateNewMenuChangeDoc.Id = 8;
            barButtonCreateNewMenuChangeDoc.Name = "barButtonCreateNewMenuChangeDoc";
            barButtonCreateNewMenuChangeDoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonCreateNewMenuOrder_ItemClick);
            //
            // barButtonItemCalcPrices
            //
            resources.ApplyResources(barButtonItemCalcPrices, "barButtonItemCalcPrices");
            barButtonItemCalcPrices.Id = 7;
            barButtonItemCalcPrices.Name = "barButtonItemCalcPrices";
            //
            // barButtonItemCalcPricesByPriceList
            //
            resources.ApplyResources(barButtonItemCalcPricesByPriceList, "barButtonItemCalcPricesByPriceList");
            barButtonItemCalcPricesByPriceList.Id = 7;
            barButtonItemCalcPricesByPriceList.Name = "barButtonItemCalcPricesByPriceList";
            //
            // barButtonGenerateWriteoff
            //
            resources.ApplyResources(barButtonGenerateWriteoff, "barButtonGenerateWriteoff");
            barButtonGenerateWriteoff.Id = 10;
            barButtonGenerateWriteoff.Name = "barButtonGenerateWriteoff";
            barButtonGenerateWriteoff.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonGenerateWriteoff_ItemClick);
            //
            // barButtonGenerateReturn
            //
            resources.ApplyResources(barButtonGenerateReturn, "barButtonGenerateReturn");
            barButtonGenerateReturn.Id = 11;
            barButtonGenerateReturn.Name = "barButtonGenerateReturn";
            barButtonGenerateReturn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonGenerateReturn_ItemClick);
            //
            // barButtonItemUnloadToCsv
            //
            resources.ApplyResources(barButtonItemUnloadToCsv, "barButtonItemUnloadToCsv");
            barButtonItemUnloadToCsv.Id = 13;
            barButtonItemUnloadToCsv.Name = "barButtonItemUnloadToCsv";
            barButtonItemUnloadToCsv.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            //
            // barButtonItemLoadCsv
            //
            resources.ApplyResources(barButtonItemLoadCsv, "barButtonItemLoadCsv");
            barButtonItemLoadCsv.Id = 14;
            barButtonItemLoadCsv.Name = "barButtonItemLoadCsv";
            barButtonItemLoadCsv.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            //
            // barButtonItemStoreRequestM11
            //
            resources.ApplyResources(barButtonItemStoreRequestM11, "barButtonItemStoreRequestM11");
            barButtonItemStoreRequestM11.Id = 15;
            barButtonItemStoreRequestM11.Name = "barButtonItemStoreRequestM11";
            barButtonItemStoreRequestM11.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barButtonItemStoreRequestM11.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemStoreRequestM11_ItemClick);
            //
            // barButtonItemPrintM15
            //
            resources.ApplyResources(barButtonItemPrintM15, "barButtonItemPrintM15");
            barButtonItemPrintM15.Id = 17;
            barButtonItemPrintM15.Name = "barButtonItemPrintM15";
            barButtonItemPrintM15.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barButtonItemPrintM15.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemPrintM15_ItemClick);
            //
            // barButtonItemPrint1T
            //
            resources.ApplyResources(barButtonItemPrint1T, "barButtonItemPrint1T");
            barButtonItemPrint1T.Id = 18;
            barButtonItemPrint1T.Name = "barButtonItemPrint1T";
            barButtonItemPrint1T.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barButtonItemPrint1T.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemPrint1T_ItemClick);
            //
            // barButtonItemSellByCostPrice
            //
            resources.ApplyResources(barButtonItemSellByCostPrice, "barButtonItemSellByCostPrice");
            barButtonItemSellByCostPrice.Id = 19;
            barButtonItemSellByCostPrice.Name = "barButtonItemSellByCostPrice";
            barButtonItemSellByCostPrice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barButtonItemSellByCostPrice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemSellByCostPrice_ItemClick);
            //
            // barButtonItemSellByLastPrice
            //
            resources.ApplyResources(barButtonItemSellByLastPrice, "barButtonItemSellByLastPrice");
            barButtonItemSellByLastPrice.Id = 23;
            barButtonItemSellByLastPrice.Name = "barButtonItemSellByLastPrice";
            barButtonItemSellByLastPrice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barButtonItemSellByLastPrice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemSellByLastPrice_ItemClick);
            //
            // barButtonItemTemplates
            //
            resources.ApplyResources(barButtonItemTemplates, "barButtonItemTemplates");
            barButtonItemTemplates.Id = 23;
            barButtonItemTemplates.Name = "barButtonItemTemplates";
            //
            // barButtonPay
            //
            resources.ApplyResources(barButtonPay, "barButtonPay");
            barButtonPay.Id = 22;
            barButtonPay.Name = "barButtonPay";
            //
            // barButtonItemPrintOrderPackagingAct
            //
            resources.ApplyResources(barButtonItemPrintOrderPackagingAct, "barButtonItemPrintOrderPackagingAct");
            barButtonItemPrintOrderPackagingAct.Id = 20;
            barButtonItemPrintOrderPackagingAct.Name = "barButtonItemPrintOrderPackagingAct";
            barButtonItemPrintOrderPackagingAct.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barButtonItemPrintOrderPackagingAct.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemPrintOrderPackagingAct_ItemClick);
            //
            // barButtonItemOpenExternalOrder
            //
            resources.ApplyResources(barButtonItemOpenExternalOrder, "barButtonItemOpenExternalOrder");
            barButtonItemOpenExternalOrder.Id = 24;
            barButtonItemOpenExternalOrder.Name = "barButtonItemOpenExternalOrder";
            barButtonItemOpenExternalOrder.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            //
            // barCheckItemDistributeBySum
            //
            resources.ApplyResources(barCheckItemDistributeBySum, "barCheckItemDistributeBySum");
            barCheckItemDistributeBySum.Id = 25;
            barCheckItemDistributeBySum.Name = "barCheckItemDistributeBySum";
            barCheckItemDistributeBySum.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barCheckItemDistributeBySum_ItemClick);
            //
            // barCheckItemDistributeByAmount
            //
            resources.ApplyResources(barCheckItemDistributeByAmount, "barCheckItemDistributeByAmount");
            barCheckItemDistributeByAmount.Id = 26;
            barCheckItemDistributeByAmount.Name = "barCheckItemDistributeByAmount";
            barCheckItemDistributeByAmount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barCheckItemDistributeByAmount_ItemClick);
            //
            // barButtonItemPrintFormUtd
            //
            resources.ApplyResources(barButtonItemPrintFormUtd, "barButtonItemPrintFormUtd");
            barButtonItemPrintFormUtd.Id = 25;
            barButtonItemPrintFormUtd.Name = "barButtonItemPrintFormUtd";
            barButtonItemPrintFormUtd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barButtonItemPrintFormUtd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemPrintFormUtd_ItemClick);
            //
            // barCheckItemDisableDistributing
            //
            resources.ApplyResources(barCheckItemDisableDistributing, "barCheckItemDisableDistributing");
            barCheckItemDisableDistributing.Id = 27;
            barCheckItemDisableDistributing.Name = "barCheckItemDisableDistributing";
            barCheckItemDisableDistributing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barCheckItemDisableDistributing_ItemClick);
            //
            // barButtonItemShowTransactions
            //
            resources.ApplyResources(barButtonItemShowTransactions, "barButtonItemShowTransactions");
            barButtonItemShowTransactions.Id = 28;
            barButtonItemShowTransactions.Name = "barButtonItemShowTransactions";
            barButtonItemShowTransactions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemShowTransactions_ItemClick);
            //
            // barButtonItemPreparedRegister
            //
            resources.ApplyResources(barButtonItemPreparedRegister, "barButtonItemPreparedRegister");
            barButtonItemPreparedRegister.Id = 29;
            barButtonItemPreparedRegister.Name = "barButtonItemPreparedRegister";
            barButtonItemPreparedRegister.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemPreparedRegister_ItemClick);
            //
            // labelComment
            //
            resources.ApplyResources(labelComment, "labelComment");
            labelComment.Name = "labelComment";
            //
            // buttonActions
            //
            resources.ApplyResources(buttonActions, "buttonActions");
            buttonActions.Image = global::Brarovo.UI.Properties.Resources.Down;
            buttonActions.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            buttonActions.Name = "buttonActions";
            buttonActions.Click += new System.EventHandler(OnClickActions);
            //
            // gridInvoice
            //
            gridInvoice.ColumnsRemovingAvailable = true;
            gridInvoice.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(gridInvoice, "gridInvoice");
            gridInvoice.MainView = gridViewAdvBanded;
            gridInvoice.MenuItemsFactory = defaultMenuItemsFactory1;
            gridInvoice.Name = "gridInvoice";
            gridInvoice.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                comboPriceM,
                comboInCountM,
                repositoryItemBrarovoTextEditInPrice,
                comboSupName,
                completionProduct,
                completionStore,
                comboPackageType,
                repositoryItemBrarovoTextEditNds,
                repositoryItemBrarovoTextEditPrice,
                repositoryItemBrarovoTextEditPackageAmount,
                repositoryItemBrarovoTextEditInCount,
                repositoryItemBrarovoTextEditNDSSum,
                repositoryItemTextEditDiscount,
                brarovoCompletionSupplierProduct,
                brarovoCompletionSupplierProductCode,
                supplierProductLookUpEdit,
                repositoryItemTextEditContainerCoeff,
                brarovoCompletionBarcode,
                repositoryItemBrarovoTextEditActualAmount,
                repositoryItemTextEdit1,
                repositoryItemComboBoxProducer,
                repositoryItemProductSize,
                repositoryItemBrarovoTextEditLocalTaxPercent,
                repositoryItemBrarovoTextEditLocalTaxSum});
            gridInvoice.RestoreLayout = true;
            gridInvoice.ShowAddMenuItem = false;
            gridInvoice.ShowClipboardMenu = true;
            gridInvoice.ShowContextMenu = true;
            gridInvoice.ShowDeleteMenuItem = false;
            gridInvoice.ShowEditMenuItem = false;
            gridInvoice.UseMultyColumnSortHelper = false;
            gridInvoice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                gridViewAdvBanded});
            gridInvoice.MouseDown += new System.Windows.Forms.MouseEventHandler(invoiceGrid_MouseDown);
            gridInvoice.MouseWheel += new System.Windows.Forms.MouseEventHandler(invoiceGrid_MouseWheel);
            //
            // gridViewAdvBanded
            //
            gridViewAdvBanded.AllowCopy = true;
            gridViewAdvBanded.AllowCut = true;
            gridViewAdvBanded.AllowPaste = true;
            gridViewAdvBanded.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAdvBanded.Appearance.FocusedCell.BackColor")));
            gridViewAdvBanded.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewAdvBanded.Appearance.FocusedCell.ForeColor")));
            gridViewAdvBanded.Appearance.FocusedCell.Options.UseBackColor = true;
            gridViewAdvBanded.Appearance.FocusedCell.Options.UseForeColor = true;
            gridViewAdvBanded.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAdvBanded.Appearance.FocusedRow.BackColor")));
            gridViewAdvBanded.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewAdvBanded.Appearance.FocusedRow.ForeColor")));
            gridViewAdvBanded.Appearance.FocusedRow.Options.UseBackColor = true;
            gridViewAdvBanded.Appearance.FocusedRow.Options.UseForeColor = true;
            gridViewAdvBanded.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAdvBanded.Appearance.HideSelectionRow.BackColor")));
            gridViewAdvBanded.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewAdvBanded.Appearance.HideSelectionRow.ForeColor")));
            gridViewAdvBanded.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gridViewAdvBanded.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gridViewAdvBanded.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAdvBanded.Appearance.HorzLine.BackColor")));
            gridViewAdvBanded.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewAdvBanded.Appearance.HorzLine.ForeColor")));
            gridViewAdvBanded.Appearance.HorzLine.Options.UseBackColor = true;
            gridViewAdvBanded.Appearance.HorzLine.Options.UseForeColor = true;
            gridViewAdvBanded.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAdvBanded.Appearance.OddRow.BackColor")));
            gridViewAdvBanded.Appearance.OddRow.Options.UseBackColor = true;
            gridViewAdvBanded.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAdvBanded.Appearance.SelectedRow.BackColor")));
            gridViewAdvBanded.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewAdvBanded.Appearance.SelectedRow.ForeColor")));
            gridViewAdvBanded.Appearance.SelectedRow.Options.UseBackColor = true;
            gridViewAdvBanded.Appearance.SelectedRow.Options.UseForeColor = true;
            gridViewAdvBanded.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
                gridBandNum,
                gridBandSupCode,
                gridBandSupName,
                gridBandCode,
                gridBandBarcode,
                gridBandProduct,
                gridBandProductSize,
                gridBandIncoming,
                gridBandToStore,
                gridBandRelease,
                gridBandAdditionalExpenses,
                gridBandAmountFactor,
                gridBandSelfPrice,
                gridBandRemainBefore,
                gridBandRemainAfter,
                gridBandCustomsDeclarationNumber,
                gridBandComment,
                gridBandAlcoholClassCode,
                gridBandProducer});
            gridViewAdvBanded.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
                columnNum,
                columnCode,
                columnBarcode,
                columnProduct,
                columnNDS,
                columnStore,
                columnIncomingProduct,
                columnIncomingMoney,
                columnPriceWithVat,
                columnPriceWithoutVat,
                columnChangeBefore,
                columnChangeAfter,
                columnIncomingProdM,
                columnPackageCount,
                columnActualAmount,
                columnPakageCoeff,
                columnContainerType,
                columnNDSSumm,
                columnSummWithoutNDS,
                columnSumWithVat,
                columnAdditionalExpenses,
                columnCostPerUnit,
                columnCostSummary,
                colDiscount,
                columnNewSupCode,
                columnSupplierProduct,
                columnCustomsDeclarationNumber,
                columnAlcoholClassCode,
                columnProducer,
                columnComment,
                columnProductSize,
                columnAmountFactor,
                columnLocalTax1Sum,
                columnLocalTax2Sum,
                columnLocalTax3Sum,
                columnLocalTax4Sum,
                columnLocalTax5Sum,
                columnLocalTax1Percent,
                columnLocalTax2Percent,
                columnLocalTax3Percent,
                columnLocalTax4Percent,
                columnLocalTax5Percent,
                columnLocalTax1VatPercent,
                columnLocalTax2VatPercent,
                columnLocalTax3VatPercent,
                columnLocalTax4VatPercent,
                columnLocalTax5VatPercent,
                columnLocalTax1VatSum,
                columnLocalTax2VatSum,
                columnLocalTax3VatSum,
                columnLocalTax4VatSum,
                columnLocalTax5VatSum});
            gridViewAdvBanded.ExcelExportGridHeader = null;
            gridViewAdvBanded.GridControl = gridInvoice;
            gridViewAdvBanded.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            gridViewAdvBanded.Name = "gridViewAdvBanded";
            gridViewAdvBanded.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            gridViewAdvBanded.OptionsBehavior.FocusLeaveOnTab = true;
            gridViewAdvBanded.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gridViewAdvBanded.OptionsCustomization.AllowChangeColumnParent = true;
            gridViewAdvBanded.OptionsCustomization.AllowColumnMoving = false;
            gridViewAdvBanded.OptionsCustomization.AllowFilter = false;
            gridViewAdvBanded.OptionsCustomization.AllowSort = false;
            gridViewAdvBanded.OptionsFilter.AllowColumnMRUFilterList = false;
            gridViewAdvBanded.OptionsFilter.AllowMRUFilterList = false;
            gridViewAdvBanded.OptionsMenu.EnableColumnMenu = false;
            gridViewAdvBanded.OptionsMenu.EnableFooterMenu = false;
            gridViewAdvBanded.OptionsMenu.EnableGroupPanelMenu = false;
            gridViewAdvBanded.OptionsSelection.MultiSelect = true;
            gridViewAdvBanded.OptionsView.ColumnAutoWidth = false;
            gridViewAdvBanded.OptionsView.EnableAppearanceOddRow = true;
            gridViewAdvBanded.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            gridViewAdvBanded.OptionsView.ShowColumnHeaders = false;
            gridViewAdvBanded.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridViewAdvBanded.OptionsView.ShowFooter = true;
            gridViewAdvBanded.OptionsView.ShowGroupPanel = false;
            gridViewAdvBanded.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(columnNum, DevExpress.Data.ColumnSortOrder.Ascending)});
            gridViewAdvBanded.FocusedDataRecordChanged += new System.EventHandler<Brarovo.UI.Common.Controls.BrarovoGrid.FocusedDataRecordChangedEventArgs>(advBandedGridView_FocusedDataRecordChanged);
            gridViewAdvBanded.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(advBandedGridView_CustomDrawCell);
            gridViewAdvBanded.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(advBandedGridView_RowCellStyle);
            gridViewAdvBanded.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(advBandedGridView_ShowGridMenu);
            gridViewAdvBanded.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(gridViewAdvBanded_CustomSummaryCalculate);
            gridViewAdvBanded.ShowingEditor += new System.ComponentModel.CancelEventHandler(advBandedGridView_ShowingEditor);
            gridViewAdvBanded.ShownEditor += new System.EventHandler(advBandedGridView_ShownEditor);
            gridViewAdvBanded.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(gridViewAdvBanded_FocusedColumnChanged);
            gridViewAdvBanded.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(advBandedGridView_CellValueChanged);
            gridViewAdvBanded.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(advBandedGridView_CustomColumnSort);
            gridViewAdvBanded.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gridViewAdvBanded_CustomUnboundColumnData);
            gridViewAdvBanded.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(gridViewAdvBanded_CustomRowFilter);
            gridViewAdvBanded.KeyDown += new System.Windows.Forms.KeyEventHandler(advBandedGridView_KeyDown);
            gridViewAdvBanded.MouseMove += new System.Windows.Forms.MouseEventHandler(gridViewAdvBanded_MouseMove);
            gridViewAdvBanded.RowCountChanged += new System.EventHandler(advBandedGridView_RowCountChanged);
            //
            // gridBandNum
            //
            resources.ApplyResources(gridBandNum, "gridBandNum");
            gridBandNum.Columns.Add(columnNum);
            gridBandNum.OptionsBand.AllowMove = false;
            gridBandNum.OptionsBand.FixedWidth = true;
            gridBandNum.VisibleIndex = 0;
            //
            // columnNum
            //
            columnNum.AllowCopy = false;
            columnNum.AllowPaste = false;
            columnNum.BoundedDataId = "";
            resources.ApplyResources(columnNum, "columnNum");
            columnNum.FieldName = "NumDummy";
            columnNum.Name = "columnNum";
            columnNum.OptionsColumn.AllowEdit = false;
            columnNum.OptionsColumn.AllowFocus = false;
            columnNum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            columnNum.OptionsColumn.ReadOnly = true;
            columnNum.SelectAllOnEnter = true;
            columnNum.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            columnNum.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            //
            // gridBandSupCode
            //
            gridBandSupCode.AppearanceHeader.Options.UseTextOptions = true;
            gridBandSupCode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(gridBandSupCode, "gridBandSupCode");
            gridBandSupCode.Columns.Add(columnNewSupCode);
            gridBandSupCode.OptionsBand.AllowMove = false;
            gridBandSupCode.OptionsBand.FixedWidth = true;
            gridBandSupCode.VisibleIndex = 1;
            //
            // columnNewSupCode
            //
            columnNewSupCode.BoundedDataId = null;
            resources.ApplyResources(columnNewSupCode, "columnNewSupCode");
            columnNewSupCode.ColumnEdit = brarovoCompletionSupplierProductCode;
            columnNewSupCode.FieldName = "SupplierProduct";
            columnNewSupCode.Name = "columnNewSupCode";
            columnNewSupCode.SelectAllOnEnter = false;
            columnNewSupCode.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            //
            // brarovoCompletionSupplierProductCode
            //
            brarovoCompletionSupplierProductCode.AddIfNotExists = false;
            brarovoCompletionSupplierProductCode.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(brarovoCompletionSupplierProductCode, "brarovoCompletionSupplierProductCode");
            brarovoCompletionSupplierProductCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionSupplierProductCode.Buttons")))),
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionSupplierProductCode.Buttons1"))), ((string)(resources.GetObject("brarovoCompletionSupplierProductCode.Buttons2"))), ((int)(resources.GetObject("brarovoCompletionSupplierProductCode.Buttons3"))), ((bool)(resources.GetObject("brarovoCompletionSupplierProductCode.Buttons4"))), ((bool)(resources.GetObject("brarovoCompletionSupplierProductCode.Buttons5"))), ((bool)(resources.GetObject("brarovoCompletionSupplierProductCode.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("brarovoCompletionSupplierProductCode.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("brarovoCompletionSupplierProductCode.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, ((string)(resources.GetObject("brarovoCompletionSupplierProductCode.Buttons9"))), ((object)(resources.GetObject("brarovoCompletionSupplierProductCode.Buttons10"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("brarovoCompletionSupplierProductCode.Buttons11"))), ((bool)(resources.GetObject("brarovoCompletionSupplierProductCode.Buttons12"))))});
            brarovoCompletionSupplierProductCode.CurrentObject = null;
            brarovoCompletionSupplierProductCode.DataModel = null;
            brarovoCompletionSupplierProductCode.DropDownRows = 13;
            brarovoCompletionSupplierProductCode.ExactNameDeletedITemsShow = true;
            brarovoCompletionSupplierProductCode.FirstColumnWidth = 20;
            brarovoCompletionSupplierProductCode.HotTrackItems = false;
            brarovoCompletionSupplierProductCode.ImmediatePopup = true;
            brarovoCompletionSupplierProductCode.Name = "brarovoCompletionSupplierProductCode";
            brarovoCompletionSupplierProductCode.ShowAddButton = true;
            brarovoCompletionSupplierProductCode.ShowEditButton = true;
            brarovoCompletionSupplierProductCode.ShowFooter = false;
            brarovoCompletionSupplierProductCode.ShowHeader = false;
            brarovoCompletionSupplierProductCode.ShowPopupShadow = false;
            brarovoCompletionSupplierProductCode.SortData = true;
            brarovoCompletionSupplierProductCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            brarovoCompletionSupplierProductCode.ValidateOnEnterKey = true;
            brarovoCompletionSupplierProductCode.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(brarovoCompletionSupplierProductCode_ProcessNewValue);
            brarovoCompletionSupplierProductCode.EditValueChanged += new System.EventHandler(brarovoCompletionSupplierProductCode_EditValueChanged);
            //
            // gridBandSupName
            //
            gridBandSupName.AppearanceHeader.Options.UseTextOptions = true;
            gridBandSupName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(gridBandSupName, "gridBandSupName");
            gridBandSupName.Columns.Add(columnSupplierProduct);
            gridBandSupName.OptionsBand.AllowMove = false;
            gridBandSupName.VisibleIndex = 2;
            //
            // columnSupplierProduct
            //
            columnSupplierProduct.BoundedDataId = "SupplierProduct";
            resources.ApplyResources(columnSupplierProduct, "columnSupplierProduct");
            columnSupplierProduct.ColumnEdit = brarovoCompletionSupplierProduct;
            columnSupplierProduct.FieldName = "SupplierProduct";
            columnSupplierProduct.Name = "columnSupplierProduct";
            columnSupplierProduct.SelectAllOnEnter = false;
            columnSupplierProduct.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            //
            // brarovoCompletionSupplierProduct
            //
            brarovoCompletionSupplierProduct.AddIfNotExists = false;
            brarovoCompletionSupplierProduct.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(brarovoCompletionSupplierProduct, "brarovoCompletionSupplierProduct");
            brarovoCompletionSupplierProduct.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionSupplierProduct.Buttons")))),
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionSupplierProduct.Buttons1"))), ((string)(resources.GetObject("brarovoCompletionSupplierProduct.Buttons2"))), ((int)(resources.GetObject("brarovoCompletionSupplierProduct.Buttons3"))), ((bool)(resources.GetObject("brarovoCompletionSupplierProduct.Buttons4"))), ((bool)(resources.GetObject("brarovoCompletionSupplierProduct.Buttons5"))), ((bool)(resources.GetObject("brarovoCompletionSupplierProduct.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("brarovoCompletionSupplierProduct.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("brarovoCompletionSupplierProduct.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, ((string)(resources.GetObject("brarovoCompletionSupplierProduct.Buttons9"))), ((object)(resources.GetObject("brarovoCompletionSupplierProduct.Buttons10"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("brarovoCompletionSupplierProduct.Buttons11"))), ((bool)(resources.GetObject("brarovoCompletionSupplierProduct.Buttons12"))))});
            brarovoCompletionSupplierProduct.CurrentObject = null;
            brarovoCompletionSupplierProduct.DataModel = null;
            brarovoCompletionSupplierProduct.DropDownRows = 13;
            brarovoCompletionSupplierProduct.ExactNameDeletedITemsShow = true;
            brarovoCompletionSupplierProduct.FirstColumnWidth = 20;
            brarovoCompletionSupplierProduct.HotTrackItems = false;
            brarovoCompletionSupplierProduct.ImmediatePopup = true;
            brarovoCompletionSupplierProduct.Name = "brarovoCompletionSupplierProduct";
            brarovoCompletionSupplierProduct.ShowAddButton = true;
            brarovoCompletionSupplierProduct.ShowEditButton = true;
        }

        #endregion
    }
}
