namespace Brarovo.UI
{
	// using Brarovo.UI.CommonResources; -- names no namespace of the client, and nothing of it is used
	using Brarovo.UI.Common.src.Controls;
	using Brarovo.UI.DocumentManager;
	// using Brarovo.UI.Resources; -- names no namespace of the client (declaring one would hide the "Resources" classes from "Resources." names in Brarovo.UI)
	using System.Windows.Forms;
	using DevExpress.Accessibility;
	using DevExpress.Data;
	using DevExpress.LookAndFeel;
	using DevExpress.Skins;
	using DevExpress.Utils;
	using DevExpress.Utils.Menu;
	using DevExpress.Utils.ViewInfo;
	using DevExpress.XtraBars;
	using DevExpress.XtraBars.ViewInfo;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.ButtonPanel;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraEditors.Frames;
	using DevExpress.XtraEditors.Mask;
	using DevExpress.XtraEditors.Popup;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraEditors.Selection;
	using DevExpress.XtraEditors.TextEditController;
	using DevExpress.XtraEditors.ViewInfo;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Registrator;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraGrid.Views.BandedGrid;
	using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
	using DevExpress.XtraGrid.Views.Grid.ViewInfo;
	using DevExpress.XtraGrid.Views.Layout;
	using DevExpress.XtraPivotGrid.Printing;
	using DevExpress.XtraTab;
	
	using System;
	
	
	public partial class InvoiceFormControl
	{
		
		private void InitializeComponentPart5() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceFormControl));
			((DevExpress.XtraBars.PopupMenuBase)(this.popupMenuActions)).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintBySupplierProducts),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintSimpleOutgoingInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintFormTorg12),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintFormM4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCertificates),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemStoreRequestM11),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintM15),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrint1T),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintOrderPackagingAct),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintFormUtd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPay, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemShowTransactions),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemClearInvoice, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonOpenSecondPartOfInternalTransfer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCreateNewMenuChangeDoc),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCalcPrices),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCalcPricesByPriceList),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemDistributeBySum),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemDistributeByAmount),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemDisableDistributing),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSellByCostPrice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSellByLastPrice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonGenerateWriteoff),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonGenerateReturn),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPreparedRegister),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUnloadToCsv, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLoadCsv),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTemplates, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOpenExternalOrder)});
			((DevExpress.XtraBars.PopupMenuBase)(this.popupMenuActions)).Manager = this.barManagerActions;
			((DevExpress.XtraBars.PopupMenuBase)(this.popupMenuActions)).Name = "popupMenuActions";
			((DevExpress.XtraBars.PopupMenuBase)(this.popupMenuActions)).Popup += new System.EventHandler(this.popupMenuActions_Popup);
			// 
			// gridBand14
			// 
			resources.ApplyResources(this.gridBand14, "gridBand14");
			this.gridBand14.VisibleIndex = -1;
			// 
			// productTypeFilterableTabControl
			// 
			this.productTypeFilterableTabControl.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("productTypeFilterableTabControl.Appearance.Font")));
			this.productTypeFilterableTabControl.Appearance.Options.UseFont = true;
			this.productTypeFilterableTabControl.AppearancePage.Header.Font = ((System.Drawing.Font)(resources.GetObject("productTypeFilterableTabControl.AppearancePage.Header.Font")));
			this.productTypeFilterableTabControl.AppearancePage.Header.Options.UseFont = true;
			resources.ApplyResources(this.productTypeFilterableTabControl, "productTypeFilterableTabControl");
			this.productTypeFilterableTabControl.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.productTypeFilterableTabControl.Name = "productTypeFilterableTabControl";
			this.productTypeFilterableTabControl.SelectedTabPage = this.xtraTabPage1;
			this.productTypeFilterableTabControl.ShowFilterTabs = true;
			this.productTypeFilterableTabControl.SourceGrid = this.gridInvoice;
			this.productTypeFilterableTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Controls.Add(this.gridInvoice);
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
			// tableLayoutPanel2
			// 
			resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
			this.tableLayoutPanel2.Controls.Add(this.labelDeliveryOnTime, 2, 0);
			this.tableLayoutPanel2.Controls.Add(this.labelCorrespondsToOrder, 2, 1);
			this.tableLayoutPanel2.Controls.Add(this.labelPaymentDate, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.dateEditPaymentDate, 1, 1);
			this.tableLayoutPanel2.Controls.Add(this.dateEditDueDate, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.labelDueDate, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.comboBoxTimelyDelivery, 3, 0);
			this.tableLayoutPanel2.Controls.Add(this.comboBoxCorrespondsToTheOrder, 3, 1);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			// 
			// labelDeliveryOnTime
			// 
			resources.ApplyResources(this.labelDeliveryOnTime, "labelDeliveryOnTime");
			this.labelDeliveryOnTime.Name = "labelDeliveryOnTime";
			// 
			// labelCorrespondsToOrder
			// 
			resources.ApplyResources(this.labelCorrespondsToOrder, "labelCorrespondsToOrder");
			this.labelCorrespondsToOrder.Name = "labelCorrespondsToOrder";
			// 
			// labelPaymentDate
			// 
			resources.ApplyResources(this.labelPaymentDate, "labelPaymentDate");
			this.labelPaymentDate.Name = "labelPaymentDate";
			// 
			// dateEditPaymentDate
			// 
			resources.ApplyResources(this.dateEditPaymentDate, "dateEditPaymentDate");
			this.dateEditPaymentDate.Name = "dateEditPaymentDate";
			this.dateEditPaymentDate.Properties.AllowNull = true;
			this.dateEditPaymentDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.dateEditPaymentDate.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dateEditPaymentDate.Properties.Appearance.BackColor")));
			this.dateEditPaymentDate.Properties.Appearance.Options.UseBackColor = true;
			this.dateEditPaymentDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditPaymentDate.Properties.Buttons"))))});
			this.dateEditPaymentDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateEditPaymentDate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateEditPaymentDate.Properties.Mask.MaskType")));
			this.dateEditPaymentDate.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateEditPaymentDate.Properties.Mask.UseMaskAsDisplayFormat")));
			this.dateEditPaymentDate.Properties.ShowClearButton = true;
			this.dateEditPaymentDate.Properties.ShowPopupShadow = false;
			this.dateEditPaymentDate.EditValueChanged += new System.EventHandler(this.dateEditPaymentDate_EditValueChanged);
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
			this.dateEditDueDate.Properties.ShowPopupShadow = false;
			// 
			// labelDueDate
			// 
			resources.ApplyResources(this.labelDueDate, "labelDueDate");
			this.labelDueDate.Name = "labelDueDate";
			// 
			// comboBoxTimelyDelivery
			// 
			resources.ApplyResources(this.comboBoxTimelyDelivery, "comboBoxTimelyDelivery");
			this.comboBoxTimelyDelivery.MenuManager = this.barManagerActions;
			this.comboBoxTimelyDelivery.Name = "comboBoxTimelyDelivery";
			this.comboBoxTimelyDelivery.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxTimelyDelivery.Properties.Buttons"))))});
			this.comboBoxTimelyDelivery.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxTimelyDelivery.SelectedValueChanged += new System.EventHandler(this.comboBox_SelectedValueChanged);
			// 
			// comboBoxCorrespondsToTheOrder
			// 
			resources.ApplyResources(this.comboBoxCorrespondsToTheOrder, "comboBoxCorrespondsToTheOrder");
			this.comboBoxCorrespondsToTheOrder.MenuManager = this.barManagerActions;
			this.comboBoxCorrespondsToTheOrder.Name = "comboBoxCorrespondsToTheOrder";
			this.comboBoxCorrespondsToTheOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxCorrespondsToTheOrder.Properties.Buttons"))))});
			this.comboBoxCorrespondsToTheOrder.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxCorrespondsToTheOrder.SelectedValueChanged += new System.EventHandler(this.comboBox_SelectedValueChanged);
			// 
			// tabControlHeader
			// 
			resources.ApplyResources(this.tabControlHeader, "tabControlHeader");
			this.tabControlHeader.Name = "tabControlHeader";
			this.tabControlHeader.SelectedTabPage = this.tabPageCommon;
			this.tabControlHeader.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageCommon,
            this.tabPageDeliveryAndPayment});
			// 
			// tabPageCommon
			// 
			this.tabPageCommon.Controls.Add(this.tableLayoutPanel1);
			this.tabPageCommon.Name = "tabPageCommon";
			resources.ApplyResources(this.tabPageCommon, "tabPageCommon");
			// 
			// tabPageDeliveryAndPayment
			// 
			this.tabPageDeliveryAndPayment.Controls.Add(this.tableLayoutPanel2);
			this.tabPageDeliveryAndPayment.Name = "tabPageDeliveryAndPayment";
			resources.ApplyResources(this.tabPageDeliveryAndPayment, "tabPageDeliveryAndPayment");
			// 
			// InvoiceFormControl
			// 
			this.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("InvoiceFormControl.Appearance.ForeColor")));
			this.Appearance.Options.UseForeColor = true;
			this.Controls.Add(this.productTypeFilterableTabControl);
			this.Controls.Add(this.tabControlHeader);
			this.Controls.Add(this.bottomPanel);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.DoubleBuffered = true;
			this.Name = "InvoiceFormControl";
			resources.ApplyResources(this, "$this");
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionSupplierType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditIncomingDateTime.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditIncomingDateTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.completionSupplier.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.completionDefaultStore.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkDefaultStore.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.completionRevenueAccount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.completionAccountTo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditDocNum.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditPassToEmp.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.completionEmploee.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditIncomingDate.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditIncomingDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditInvoice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.completionConception.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTransportInvoiceNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditIncomingNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoExEditComment.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManagerActions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridInvoice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewAdvBanded)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionSupplierProductCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionSupplierProduct)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.completionCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionBarcode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.completionProduct)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemProductSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboPackageType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditPackageAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditInCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditActualAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.completionStore)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditPrice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditInPrice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditDiscount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditNds)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditNDSSum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditLocalTaxPercent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditLocalTaxSum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEditColumnComment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxProducer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboInCountM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditContainerCoeff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboPriceM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboSupName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.supplierProductLookUpEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).EndInit();
			this.bottomPanel.ResumeLayout(false);
			this.tableLayoutPanelBottom.ResumeLayout(false);
			this.tableLayoutPanelBottom.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkIfNeedRecalculateCost.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkInfoCostHelper.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditProcessed.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.productTypeFilterableTabControl)).EndInit();
			this.productTypeFilterableTabControl.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.infoProvider)).EndInit();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dateEditPaymentDate.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditPaymentDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDueDate.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDueDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxTimelyDelivery.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxCorrespondsToTheOrder.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabControlHeader)).EndInit();
			this.tabControlHeader.ResumeLayout(false);
			this.tabPageCommon.ResumeLayout(false);
			this.tabPageCommon.PerformLayout();
			this.tabPageDeliveryAndPayment.ResumeLayout(false);
			this.tabPageDeliveryAndPayment.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
			
		}
	}
}
