using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.Front.Localization;
using Brarovo.UI.Common.Controls.BrarovoGrid;

namespace Brarovo.Configuration
{
    partial class ExternalDeviceSheet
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
            DevExpress.XtraGrid.Columns.GridColumn gridColumnPaymentType;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExternalDeviceSheet));
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory2 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            tableLayoutPanelCustomerDisplay = new System.Windows.Forms.TableLayoutPanel();
            editCustomerDisplayIdleText = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            labelCustomerDisplayIdleText = new DevExpress.XtraEditors.LabelControl();
            spinCustomerDislpayRows = new DevExpress.XtraEditors.SpinEdit();
            spinCustomerDislpayChars = new DevExpress.XtraEditors.SpinEdit();
            labelCustomerDisplayChars = new DevExpress.XtraEditors.LabelControl();
            labelCustomerDisplayRows = new DevExpress.XtraEditors.LabelControl();
            checkUseCustomerDisplay = new DevExpress.XtraEditors.CheckEdit();
            labelCashNumber = new DevExpress.XtraEditors.LabelControl();
            tableCashProperties = new System.Windows.Forms.TableLayoutPanel();
            spinCashNumber = new DevExpress.XtraEditors.SpinEdit();
            comboOfdVersion = new DevExpress.XtraEditors.ComboBoxEdit();
            labelOfdVersion = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            checkPrintOrderNumber = new DevExpress.XtraEditors.CheckEdit();
            checkNDS = new DevExpress.XtraEditors.CheckEdit();
            checkFullCheque = new DevExpress.XtraEditors.CheckEdit();
            labelTextInCheque = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            labelCharCount = new DevExpress.XtraEditors.LabelControl();
            spinCharCount = new DevExpress.XtraEditors.SpinEdit();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            cashDrawerChoosingControl = new Brarovo.UI.Common.CashDrawerChoosingControl();
            checkCashDrawer = new DevExpress.XtraEditors.CheckEdit();
            comboBoxTaxItem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            bindingSource = new System.Windows.Forms.BindingSource(components);
            tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            tabControl = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPageGeneral = new DevExpress.XtraTab.XtraTabPage();
            tabPageCustomSettings = new DevExpress.XtraTab.XtraTabPage();
            tabPagePaymentType = new DevExpress.XtraTab.XtraTabPage();
            gridPaymentType = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            gridMapView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            gridColumnPaymentItem = new DevExpress.XtraGrid.Columns.GridColumn();
            comboBoxPaymentItem = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            tabPageTaxItem = new DevExpress.XtraTab.XtraTabPage();
            gridTaxItem = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            gridTaxItemView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            tabPageAdditional = new DevExpress.XtraTab.XtraTabPage();
            lblDocumentationLink = new DevExpress.XtraEditors.HyperlinkLabelControl();
            lblDeliveryByCourierHelpIcon = new DevExpress.XtraEditors.LabelControl();
            comboDeliveryByCourierSettlementPlace = new Brarovo.UI.Common.BrarovoCompletion();
            comboDeliveryByCourierSettlementAddress = new Brarovo.UI.Common.BrarovoCompletion();
            lblDeliveryByCourierSettlementPlace = new DevExpress.XtraEditors.LabelControl();
            lblDeliveryByCourierSettlementAddress = new DevExpress.XtraEditors.LabelControl();
            lblDeliveryByCourier = new DevExpress.XtraEditors.LabelControl();
            txtEditCommonSettlementPlace = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            txtEditCommonSettlementAddress = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            lblDeliveryPickupSettlementPlace = new DevExpress.XtraEditors.LabelControl();
            lblDeliveryPickupSettlementAddress = new DevExpress.XtraEditors.LabelControl();
            lblDeliveryPickup = new DevExpress.XtraEditors.LabelControl();
            lblCloseEncashment = new DevExpress.XtraEditors.LabelControl();
            cmbCloseEncashment = new DevExpress.XtraEditors.ComboBoxEdit();
            gridColumnPaymentType = new DevExpress.XtraGrid.Columns.GridColumn();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            gridColumnTaxCategory = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            gridColumnTaxItem = new DevExpress.XtraGrid.Columns.GridColumn();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanelCustomerDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(editCustomerDisplayIdleText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(spinCustomerDislpayRows.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(spinCustomerDislpayChars.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkUseCustomerDisplay.Properties)).BeginInit();
            tableCashProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(spinCashNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(comboOfdVersion.Properties)).BeginInit();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(checkPrintOrderNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkNDS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkFullCheque.Properties)).BeginInit();
            tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(spinCharCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkCashDrawer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxTaxItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabControl)).BeginInit();
            tabControl.SuspendLayout();
            xtraTabPageGeneral.SuspendLayout();
            tabPageCustomSettings.SuspendLayout();
            tabPagePaymentType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridPaymentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridMapView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxPaymentItem)).BeginInit();
            tabPageTaxItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridTaxItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridTaxItemView)).BeginInit();
            tabPageAdditional.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(comboDeliveryByCourierSettlementPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(comboDeliveryByCourierSettlementAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtEditCommonSettlementPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtEditCommonSettlementAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbCloseEncashment.Properties)).BeginInit();
            SuspendLayout();
            // 
            // gridColumnPaymentType
            // 
            resources.ApplyResources(gridColumnPaymentType, "gridColumnPaymentType");
            gridColumnPaymentType.FieldName = "PaymentType";
            gridColumnPaymentType.MinWidth = 40;
            gridColumnPaymentType.Name = "gridColumnPaymentType";
            gridColumnPaymentType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            gridColumnPaymentType.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumnPaymentType.OptionsColumn.AllowMove = false;
            gridColumnPaymentType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumnPaymentType.OptionsColumn.ReadOnly = true;
            gridColumnPaymentType.OptionsFilter.AllowAutoFilter = false;
            gridColumnPaymentType.OptionsFilter.AllowFilter = false;
            gridColumnPaymentType.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(tableLayoutPanelCustomerDisplay, 1, 6);
            tableLayoutPanel1.Controls.Add(checkUseCustomerDisplay, 0, 6);
            tableLayoutPanel1.Controls.Add(labelCashNumber, 0, 0);
            tableLayoutPanel1.Controls.Add(tableCashProperties, 1, 0);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 1, 1);
            tableLayoutPanel1.Controls.Add(labelTextInCheque, 0, 2);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel3, 1, 2);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel4, 1, 13);
            tableLayoutPanel1.Controls.Add(cashDrawerChoosingControl, 0, 4);
            tableLayoutPanel1.Controls.Add(checkCashDrawer, 0, 5);
            tableLayoutPanel1.Controls.Add(cmbCloseEncashment, 1, 3);
            tableLayoutPanel1.Controls.Add(lblCloseEncashment, 0, 3);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tableLayoutPanelCustomerDisplay
            // 
            resources.ApplyResources(tableLayoutPanelCustomerDisplay, "tableLayoutPanelCustomerDisplay");
            tableLayoutPanelCustomerDisplay.Controls.Add(editCustomerDisplayIdleText, 1, 0);
            tableLayoutPanelCustomerDisplay.Controls.Add(labelCustomerDisplayIdleText, 0, 0);
            tableLayoutPanelCustomerDisplay.Controls.Add(spinCustomerDislpayRows, 3, 1);
            tableLayoutPanelCustomerDisplay.Controls.Add(spinCustomerDislpayChars, 1, 1);
            tableLayoutPanelCustomerDisplay.Controls.Add(labelCustomerDisplayChars, 0, 1);
            tableLayoutPanelCustomerDisplay.Controls.Add(labelCustomerDisplayRows, 2, 1);
            tableLayoutPanelCustomerDisplay.Name = "tableLayoutPanelCustomerDisplay";
            // 
            // editCustomerDisplayIdleText
            // 
            resources.ApplyResources(editCustomerDisplayIdleText, "editCustomerDisplayIdleText");
            tableLayoutPanelCustomerDisplay.SetColumnSpan(editCustomerDisplayIdleText, 3);
            editCustomerDisplayIdleText.DisableValidationOnLostFocus = false;
            editCustomerDisplayIdleText.Name = "editCustomerDisplayIdleText";
            editCustomerDisplayIdleText.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            editCustomerDisplayIdleText.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("editCustomerDisplayIdleText.Properties.Appearance.BackColor")));
            editCustomerDisplayIdleText.Properties.Appearance.Options.UseBackColor = true;
            // 
            // labelCustomerDisplayIdleText
            // 
            resources.ApplyResources(labelCustomerDisplayIdleText, "labelCustomerDisplayIdleText");
            labelCustomerDisplayIdleText.Name = "labelCustomerDisplayIdleText";
            // 
            // spinCustomerDislpayRows
            // 
            resources.ApplyResources(spinCustomerDislpayRows, "spinCustomerDislpayRows");
            spinCustomerDislpayRows.Name = "spinCustomerDislpayRows";
            spinCustomerDislpayRows.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            spinCustomerDislpayRows.Properties.DisplayFormat.FormatString = "d0";
            spinCustomerDislpayRows.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinCustomerDislpayRows.Properties.EditFormat.FormatString = "d0";
            spinCustomerDislpayRows.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinCustomerDislpayRows.Properties.IsFloatValue = false;
            spinCustomerDislpayRows.Properties.Mask.EditMask = resources.GetString("spinCustomerDislpayRows.Properties.Mask.EditMask");
            spinCustomerDislpayRows.Properties.MaxValue = new decimal(new int[] { 255, 0, 0, 0 });
            spinCustomerDislpayRows.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // spinCustomerDislpayChars
            // 
            resources.ApplyResources(spinCustomerDislpayChars, "spinCustomerDislpayChars");
            spinCustomerDislpayChars.Name = "spinCustomerDislpayChars";
            spinCustomerDislpayChars.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            spinCustomerDislpayChars.Properties.DisplayFormat.FormatString = "d0";
            spinCustomerDislpayChars.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinCustomerDislpayChars.Properties.EditFormat.FormatString = "d0";
            spinCustomerDislpayChars.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinCustomerDislpayChars.Properties.IsFloatValue = false;
            spinCustomerDislpayChars.Properties.Mask.EditMask = resources.GetString("spinCustomerDislpayChars.Properties.Mask.EditMask");
            spinCustomerDislpayChars.Properties.MaxValue = new decimal(new int[] { 255, 0, 0, 0 });
            spinCustomerDislpayChars.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // labelCustomerDisplayChars
            // 
            resources.ApplyResources(labelCustomerDisplayChars, "labelCustomerDisplayChars");
            labelCustomerDisplayChars.Name = "labelCustomerDisplayChars";
            // 
            // labelCustomerDisplayRows
            // 
            resources.ApplyResources(labelCustomerDisplayRows, "labelCustomerDisplayRows");
            labelCustomerDisplayRows.Name = "labelCustomerDisplayRows";
            // 
            // checkUseCustomerDisplay
            // 
            resources.ApplyResources(checkUseCustomerDisplay, "checkUseCustomerDisplay");
            checkUseCustomerDisplay.Name = "checkUseCustomerDisplay";
            checkUseCustomerDisplay.Properties.Appearance.Options.UseTextOptions = true;
            checkUseCustomerDisplay.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            checkUseCustomerDisplay.Properties.Caption = resources.GetString("checkUseCustomerDisplay.Properties.Caption");
            checkUseCustomerDisplay.CheckedChanged += new System.EventHandler(checkUseCustomerDisplay_CheckedChanged);
            // 
            // labelCashNumber
            // 
            resources.ApplyResources(labelCashNumber, "labelCashNumber");
            labelCashNumber.Name = "labelCashNumber";
            // 
            // tableCashProperties
            // 
            resources.ApplyResources(tableCashProperties, "tableCashProperties");
            tableCashProperties.Controls.Add(spinCashNumber, 0, 0);
            tableCashProperties.Controls.Add(comboOfdVersion, 2, 0);
            tableCashProperties.Controls.Add(labelOfdVersion, 1, 0);
            tableCashProperties.Name = "tableCashProperties";
            // 
            // spinCashNumber
            // 
            resources.ApplyResources(spinCashNumber, "spinCashNumber");
            spinCashNumber.Name = "spinCashNumber";
            spinCashNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            spinCashNumber.Properties.DisplayFormat.FormatString = "d0";
            spinCashNumber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinCashNumber.Properties.EditFormat.FormatString = "d0";
            spinCashNumber.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinCashNumber.Properties.IsFloatValue = false;
            spinCashNumber.Properties.Mask.EditMask = resources.GetString("spinCashNumber.Properties.Mask.EditMask");
            spinCashNumber.Properties.MaxValue = new decimal(new int[] { 9999999, 0, 0, 0 });
            spinCashNumber.EditValueChanged += new System.EventHandler(spinCashNumber_EditValueChanged);
            spinCashNumber.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(spinCashNumber_EditValueChanging);
            // 
            // comboOfdVersion
            // 
            resources.ApplyResources(comboOfdVersion, "comboOfdVersion");
            comboOfdVersion.EnterMoveNextControl = true;
            comboOfdVersion.Name = "comboOfdVersion";
            comboOfdVersion.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            comboOfdVersion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboOfdVersion.Properties.Buttons"))))});
            comboOfdVersion.Properties.DropDownRows = 8;
            comboOfdVersion.Properties.HotTrackItems = false;
            comboOfdVersion.Properties.ImmediatePopup = true;
            comboOfdVersion.Properties.ShowPopupShadow = false;
            comboOfdVersion.Properties.ValidateOnEnterKey = true;
            comboOfdVersion.EditValueChanged += new System.EventHandler(comboOfdVersion_EditValueChanged);
            // 
            // labelOfdVersion
            // 
            resources.ApplyResources(labelOfdVersion, "labelOfdVersion");
            labelOfdVersion.Name = "labelOfdVersion";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(tableLayoutPanel2, "tableLayoutPanel2");
            tableLayoutPanel2.Controls.Add(checkPrintOrderNumber, 0, 1);
            tableLayoutPanel2.Controls.Add(checkNDS, 1, 0);
            tableLayoutPanel2.Controls.Add(checkFullCheque, 0, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // checkPrintOrderNumber
            // 
            resources.ApplyResources(checkPrintOrderNumber, "checkPrintOrderNumber");
            checkPrintOrderNumber.Name = "checkPrintOrderNumber";
            checkPrintOrderNumber.Properties.Caption = resources.GetString("checkPrintOrderNumber.Properties.Caption");
            checkPrintOrderNumber.CheckedChanged += new System.EventHandler(checkPrintOrderNumber_CheckedChanged);
            // 
            // checkNDS
            // 
            resources.ApplyResources(checkNDS, "checkNDS");
            checkNDS.Name = "checkNDS";
            checkNDS.Properties.Caption = resources.GetString("checkNDS.Properties.Caption");
            checkNDS.CheckedChanged += new System.EventHandler(check_CheckedChanged);
            // 
            // checkFullCheque
            // 
            resources.ApplyResources(checkFullCheque, "checkFullCheque");
            checkFullCheque.Name = "checkFullCheque";
            checkFullCheque.Properties.Caption = resources.GetString("checkFullCheque.Properties.Caption");
            checkFullCheque.CheckedChanged += new System.EventHandler(check_CheckedChanged);
            // 
            // labelTextInCheque
            // 
            resources.ApplyResources(labelTextInCheque, "labelTextInCheque");
            labelTextInCheque.Name = "labelTextInCheque";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(tableLayoutPanel3, "tableLayoutPanel3");
            tableLayoutPanel3.Controls.Add(labelCharCount, 0, 0);
            tableLayoutPanel3.Controls.Add(spinCharCount, 1, 0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // labelCharCount
            // 
            resources.ApplyResources(labelCharCount, "labelCharCount");
            labelCharCount.Name = "labelCharCount";
            // 
            // spinCharCount
            // 
            resources.ApplyResources(spinCharCount, "spinCharCount");
            spinCharCount.Name = "spinCharCount";
            spinCharCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            spinCharCount.Properties.DisplayFormat.FormatString = "d0";
            spinCharCount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinCharCount.Properties.EditFormat.FormatString = "d0";
            spinCharCount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinCharCount.Properties.IsFloatValue = false;
            spinCharCount.Properties.Mask.EditMask = resources.GetString("spinCharCount.Properties.Mask.EditMask");
            spinCharCount.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            spinCharCount.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            spinCharCount.EditValueChanged += new System.EventHandler(spinCharCount_EditValueChanged);
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(tableLayoutPanel4, "tableLayoutPanel4");
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // cashDrawerChoosingControl
            // 
            cashDrawerChoosingControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cashDrawerChoosingControl.Appearance.BackColor")));
            cashDrawerChoosingControl.Appearance.Options.UseBackColor = true;
            cashDrawerChoosingControl.CashDrawerHolders = null;
            tableLayoutPanel1.SetColumnSpan(cashDrawerChoosingControl, 2);
            resources.ApplyResources(cashDrawerChoosingControl, "cashDrawerChoosingControl");
            cashDrawerChoosingControl.Name = "cashDrawerChoosingControl";
            // 
            // checkCashDrawer
            // 
            resources.ApplyResources(checkCashDrawer, "checkCashDrawer");
            tableLayoutPanel1.SetColumnSpan(checkCashDrawer, 2);
            checkCashDrawer.Name = "checkCashDrawer";
            checkCashDrawer.Properties.Caption = resources.GetString("checkCashDrawer.Properties.Caption");
            // 
            // comboBoxTaxItem
            // 
            resources.ApplyResources(comboBoxTaxItem, "comboBoxTaxItem");
            comboBoxTaxItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxTaxItem.Buttons"))))});
            comboBoxTaxItem.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("comboBoxTaxItem.Columns"), resources.GetString("comboBoxTaxItem.Columns1"))});
            comboBoxTaxItem.Name = "comboBoxTaxItem";
            comboBoxTaxItem.ShowFooter = false;
            comboBoxTaxItem.ShowHeader = false;
            comboBoxTaxItem.ShowLines = false;
            comboBoxTaxItem.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(comboBoxTaxItem_CustomDisplayText);
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(tableLayoutPanel, "tableLayoutPanel");
            tableLayoutPanel.BackColor = System.Drawing.Color.White;
            tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // tabControl
            // 
            resources.ApplyResources(tabControl, "tabControl");
            tabControl.Name = "tabControl";
            tabControl.SelectedTabPage = xtraTabPageGeneral;
            tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            xtraTabPageGeneral,
            tabPageCustomSettings,
            tabPagePaymentType,
            tabPageTaxItem,
            tabPageAdditional});
            tabControl.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(tabControl_SelectedPageChanging);
            // 
            // xtraTabPageGeneral
            // 
            xtraTabPageGeneral.Controls.Add(tableLayoutPanel1);
            xtraTabPageGeneral.Name = "xtraTabPageGeneral";
            resources.ApplyResources(xtraTabPageGeneral, "xtraTabPageGeneral");
            // 
            // tabPageCustomSettings
            // 
            tabPageCustomSettings.Controls.Add(tableLayoutPanel);
            tabPageCustomSettings.Name = "tabPageCustomSettings";
            resources.ApplyResources(tabPageCustomSettings, "tabPageCustomSettings");
            // 
            // tabPagePaymentType
            // 
            tabPagePaymentType.Controls.Add(gridPaymentType);
            tabPagePaymentType.Name = "tabPagePaymentType";
            tabPagePaymentType.PageVisible = false;
            resources.ApplyResources(tabPagePaymentType, "tabPagePaymentType");
            // 
            // gridPaymentType
            // 
            gridPaymentType.ColumnsRemovingAvailable = true;
            resources.ApplyResources(gridPaymentType, "gridPaymentType");
            gridPaymentType.MainView = gridMapView;
            gridPaymentType.MenuItemsFactory = defaultMenuItemsFactory1;
            gridPaymentType.Name = "gridPaymentType";
            gridPaymentType.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            comboBoxPaymentItem});
            gridPaymentType.RestoreLayout = true;
            gridPaymentType.SaveLayout = false;
            gridPaymentType.ShowAddMenuItem = false;
            gridPaymentType.ShowClipboardMenu = false;
            gridPaymentType.ShowContextMenu = false;
            gridPaymentType.ShowDeleteMenuItem = false;
            gridPaymentType.ShowEditMenuItem = false;
            gridPaymentType.UseMultyColumnSortHelper = false;
            gridPaymentType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridMapView});
            // 
            // gridMapView
            // 
            gridMapView.AllowCopy = false;
            gridMapView.AllowCut = false;
            gridMapView.AllowPaste = false;
            gridMapView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.FocusedCell.BackColor")));
            gridMapView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.FocusedCell.ForeColor")));
            gridMapView.Appearance.FocusedCell.Options.UseBackColor = true;
            gridMapView.Appearance.FocusedCell.Options.UseForeColor = true;
            gridMapView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.FocusedRow.BackColor")));
            gridMapView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.FocusedRow.ForeColor")));
            gridMapView.Appearance.FocusedRow.Options.UseBackColor = true;
            gridMapView.Appearance.FocusedRow.Options.UseForeColor = true;
            gridMapView.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.HideSelectionRow.BackColor")));
            gridMapView.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.HideSelectionRow.ForeColor")));
            gridMapView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gridMapView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gridMapView.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.HorzLine.BackColor")));
            gridMapView.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.HorzLine.ForeColor")));
            gridMapView.Appearance.HorzLine.Options.UseBackColor = true;
            gridMapView.Appearance.HorzLine.Options.UseForeColor = true;
            gridMapView.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.OddRow.BackColor")));
            gridMapView.Appearance.OddRow.Options.UseBackColor = true;
            gridMapView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.SelectedRow.BackColor")));
            gridMapView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.SelectedRow.ForeColor")));
            gridMapView.Appearance.SelectedRow.Options.UseBackColor = true;
            gridMapView.Appearance.SelectedRow.Options.UseForeColor = true;
            gridMapView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumnPaymentType,
            gridColumnPaymentItem});
            gridMapView.ExcelExportGridHeader = null;
            gridMapView.GridControl = gridPaymentType;
            gridMapView.Name = "gridMapView";
            gridMapView.OptionsCustomization.AllowColumnMoving = false;
            gridMapView.OptionsCustomization.AllowFilter = false;
            gridMapView.OptionsCustomization.AllowGroup = false;
            gridMapView.OptionsDetail.AllowZoomDetail = false;
            gridMapView.OptionsDetail.EnableMasterViewMode = false;
            gridMapView.OptionsDetail.ShowDetailTabs = false;
            gridMapView.OptionsDetail.SmartDetailExpand = false;
            gridMapView.OptionsFilter.AllowColumnMRUFilterList = false;
            gridMapView.OptionsFilter.AllowMRUFilterList = false;
            gridMapView.OptionsMenu.EnableColumnMenu = false;
            gridMapView.OptionsMenu.EnableFooterMenu = false;
            gridMapView.OptionsMenu.EnableGroupPanelMenu = false;
            gridMapView.OptionsNavigation.EnterMoveNextColumn = true;
            gridMapView.OptionsView.ColumnAutoWidth = false;
            gridMapView.OptionsView.EnableAppearanceOddRow = true;
            gridMapView.OptionsView.ShowDetailButtons = false;
            gridMapView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridMapView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnPaymentItem
            // 
            resources.ApplyResources(gridColumnPaymentItem, "gridColumnPaymentItem");
            gridColumnPaymentItem.ColumnEdit = comboBoxPaymentItem;
            gridColumnPaymentItem.FieldName = "PaymentRegister";
            gridColumnPaymentItem.Name = "gridColumnPaymentItem";
            gridColumnPaymentItem.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            gridColumnPaymentItem.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumnPaymentItem.OptionsColumn.AllowMove = false;
            gridColumnPaymentItem.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gridColumnPaymentItem.OptionsFilter.AllowAutoFilter = false;
            gridColumnPaymentItem.OptionsFilter.AllowFilter = false;
            gridColumnPaymentItem.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumnPaymentItem.Tag = "";
            // 
            // comboBoxPaymentItem
            // 
            comboBoxPaymentItem.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            comboBoxPaymentItem.AutoComplete = false;
            resources.ApplyResources(comboBoxPaymentItem, "comboBoxPaymentItem");
            comboBoxPaymentItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxPaymentItem.Buttons"))))});
            comboBoxPaymentItem.Name = "comboBoxPaymentItem";
            comboBoxPaymentItem.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // tabPageTaxItem
            // 
            tabPageTaxItem.Controls.Add(gridTaxItem);
            tabPageTaxItem.Name = "tabPageTaxItem";
            tabPageTaxItem.PageVisible = false;
            resources.ApplyResources(tabPageTaxItem, "tabPageTaxItem");
            // 
            // gridTaxItem
            // 
            gridTaxItem.ColumnsRemovingAvailable = true;
            resources.ApplyResources(gridTaxItem, "gridTaxItem");
            gridTaxItem.MainView = gridTaxItemView;
            gridTaxItem.MenuItemsFactory = defaultMenuItemsFactory2;
            gridTaxItem.Name = "gridTaxItem";
            gridTaxItem.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            comboBoxTaxItem});
            gridTaxItem.RestoreLayout = true;
            gridTaxItem.SaveLayout = false;
            gridTaxItem.ShowAddMenuItem = false;
            gridTaxItem.ShowClipboardMenu = false;
            gridTaxItem.ShowContextMenu = false;
            gridTaxItem.ShowDeleteMenuItem = false;
            gridTaxItem.ShowEditMenuItem = false;
            gridTaxItem.UseMultyColumnSortHelper = false;
            gridTaxItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridTaxItemView});
            // 
            // gridTaxItemView
            // 
            gridTaxItemView.AllowCopy = false;
            gridTaxItemView.AllowCut = false;
            gridTaxItemView.AllowPaste = false;
            gridTaxItemView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridTaxItemView.Appearance.FocusedCell.BackColor")));
            gridTaxItemView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridTaxItemView.Appearance.FocusedCell.ForeColor")));
            gridTaxItemView.Appearance.FocusedCell.Options.UseBackColor = true;
            gridTaxItemView.Appearance.FocusedCell.Options.UseForeColor = true;
            gridTaxItemView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridTaxItemView.Appearance.FocusedRow.BackColor")));
            gridTaxItemView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridTaxItemView.Appearance.FocusedRow.ForeColor")));
            gridTaxItemView.Appearance.FocusedRow.Options.UseBackColor = true;
            gridTaxItemView.Appearance.FocusedRow.Options.UseForeColor = true;
            gridTaxItemView.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridTaxItemView.Appearance.HideSelectionRow.BackColor")));
            gridTaxItemView.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridTaxItemView.Appearance.HideSelectionRow.ForeColor")));
            gridTaxItemView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gridTaxItemView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gridTaxItemView.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridTaxItemView.Appearance.HorzLine.BackColor")));
            gridTaxItemView.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridTaxItemView.Appearance.HorzLine.ForeColor")));
            gridTaxItemView.Appearance.HorzLine.Options.UseBackColor = true;
            gridTaxItemView.Appearance.HorzLine.Options.UseForeColor = true;
            gridTaxItemView.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridTaxItemView.Appearance.OddRow.BackColor")));
            gridTaxItemView.Appearance.OddRow.Options.UseBackColor = true;
            gridTaxItemView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridTaxItemView.Appearance.SelectedRow.BackColor")));
            gridTaxItemView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridTaxItemView.Appearance.SelectedRow.ForeColor")));
            gridTaxItemView.Appearance.SelectedRow.Options.UseBackColor = true;
            gridTaxItemView.Appearance.SelectedRow.Options.UseForeColor = true;
            gridTaxItemView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumnTaxCategory,
            gridColumnTaxItem});
            gridTaxItemView.ExcelExportGridHeader = null;
            gridTaxItemView.GridControl = gridTaxItem;
            gridTaxItemView.Name = "gridTaxItemView";
            gridTaxItemView.OptionsCustomization.AllowColumnMoving = false;
            gridTaxItemView.OptionsCustomization.AllowFilter = false;
            gridTaxItemView.OptionsCustomization.AllowGroup = false;
            gridTaxItemView.OptionsDetail.AllowZoomDetail = false;
            gridTaxItemView.OptionsDetail.EnableMasterViewMode = false;
            gridTaxItemView.OptionsDetail.ShowDetailTabs = false;
            gridTaxItemView.OptionsDetail.SmartDetailExpand = false;
            gridTaxItemView.OptionsEditForm.EditFormColumnCount = 2;
            gridTaxItemView.OptionsFilter.AllowColumnMRUFilterList = false;
            gridTaxItemView.OptionsFilter.AllowMRUFilterList = false;
            gridTaxItemView.OptionsMenu.EnableColumnMenu = false;
            gridTaxItemView.OptionsMenu.EnableFooterMenu = false;
            gridTaxItemView.OptionsMenu.EnableGroupPanelMenu = false;
            gridTaxItemView.OptionsNavigation.EnterMoveNextColumn = true;
            gridTaxItemView.OptionsView.ColumnAutoWidth = false;
            gridTaxItemView.OptionsView.EnableAppearanceOddRow = true;
            gridTaxItemView.OptionsView.ShowDetailButtons = false;
            gridTaxItemView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridTaxItemView.OptionsView.ShowGroupPanel = false;
            gridTaxItemView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridTaxItemView_CustomColumnDisplayText);
            // 
            // gridColumnTaxCategory
            // 
            resources.ApplyResources(gridColumnTaxCategory, "gridColumnTaxCategory");
            gridColumnTaxCategory.FieldName = "TaxCategory";
            gridColumnTaxCategory.MinWidth = 40;
            gridColumnTaxCategory.Name = "gridColumnTaxCategory";
            gridColumnTaxCategory.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            gridColumnTaxCategory.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumnTaxCategory.OptionsColumn.AllowMove = false;
            gridColumnTaxCategory.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gridColumnTaxCategory.OptionsColumn.ReadOnly = true;
            gridColumnTaxCategory.OptionsFilter.AllowAutoFilter = false;
            gridColumnTaxCategory.OptionsFilter.AllowFilter = false;
            gridColumnTaxCategory.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // gridColumnTaxItem
            // 
            resources.ApplyResources(gridColumnTaxItem, "gridColumnTaxItem");
            gridColumnTaxItem.ColumnEdit = comboBoxTaxItem;
            gridColumnTaxItem.FieldName = "TaxItem";
            gridColumnTaxItem.MinWidth = 80;
            gridColumnTaxItem.Name = "gridColumnTaxItem";
            gridColumnTaxItem.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            gridColumnTaxItem.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumnTaxItem.OptionsColumn.AllowMove = false;
            gridColumnTaxItem.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gridColumnTaxItem.OptionsFilter.AllowAutoFilter = false;
            gridColumnTaxItem.OptionsFilter.AllowFilter = false;
            gridColumnTaxItem.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // tabPageAdditional
            // 
            tabPageAdditional.Controls.Add(lblDocumentationLink);
            tabPageAdditional.Controls.Add(lblDeliveryByCourierHelpIcon);
            tabPageAdditional.Controls.Add(comboDeliveryByCourierSettlementPlace);
            tabPageAdditional.Controls.Add(comboDeliveryByCourierSettlementAddress);
            tabPageAdditional.Controls.Add(lblDeliveryByCourierSettlementPlace);
            tabPageAdditional.Controls.Add(lblDeliveryByCourierSettlementAddress);
            tabPageAdditional.Controls.Add(lblDeliveryByCourier);
            tabPageAdditional.Controls.Add(txtEditCommonSettlementPlace);
            tabPageAdditional.Controls.Add(txtEditCommonSettlementAddress);
            tabPageAdditional.Controls.Add(lblDeliveryPickupSettlementPlace);
            tabPageAdditional.Controls.Add(lblDeliveryPickupSettlementAddress);
            tabPageAdditional.Controls.Add(lblDeliveryPickup);
            tabPageAdditional.Name = "tabPageAdditional";
            tabPageAdditional.PageVisible = false;
            resources.ApplyResources(tabPageAdditional, "tabPageAdditional");
            // 
            // lblDocumentationLink
            // 
            resources.ApplyResources(lblDocumentationLink, "lblDocumentationLink");
            lblDocumentationLink.Cursor = System.Windows.Forms.Cursors.Hand;
            lblDocumentationLink.Name = "lblDocumentationLink";
            lblDocumentationLink.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(lblDocumentationLink_HyperlinkClick);
            // 
            // lblDeliveryByCourierHelpIcon
            // 
            resources.ApplyResources(lblDeliveryByCourierHelpIcon, "lblDeliveryByCourierHelpIcon");
            lblDeliveryByCourierHelpIcon.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblDeliveryByCourierHelpIcon.Appearance.Image")));
            lblDeliveryByCourierHelpIcon.Appearance.Options.UseImage = true;
            lblDeliveryByCourierHelpIcon.Name = "lblDeliveryByCourierHelpIcon";
            // 
            // comboDeliveryByCourierSettlementPlace
            // 
            resources.ApplyResources(comboDeliveryByCourierSettlementPlace, "comboDeliveryByCourierSettlementPlace");
            comboDeliveryByCourierSettlementPlace.EnterMoveNextControl = true;
            comboDeliveryByCourierSettlementPlace.Name = "comboDeliveryByCourierSettlementPlace";
            comboDeliveryByCourierSettlementPlace.Properties.AddIfNotExists = false;
            comboDeliveryByCourierSettlementPlace.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            comboDeliveryByCourierSettlementPlace.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboDeliveryByCourierSettlementPlace.Properties.Buttons"))))});
            comboDeliveryByCourierSettlementPlace.Properties.CurrentObject = null;
            comboDeliveryByCourierSettlementPlace.Properties.DataModel = null;
            comboDeliveryByCourierSettlementPlace.Properties.DropDownRows = 8;
            comboDeliveryByCourierSettlementPlace.Properties.ExactNameDeletedITemsShow = true;
            comboDeliveryByCourierSettlementPlace.Properties.FirstColumnWidth = 20;
            comboDeliveryByCourierSettlementPlace.Properties.HotTrackItems = false;
            comboDeliveryByCourierSettlementPlace.Properties.ImmediatePopup = true;
            comboDeliveryByCourierSettlementPlace.Properties.NullText = resources.GetString("comboDeliveryByCourierSettlementPlace.Properties.NullText");
            comboDeliveryByCourierSettlementPlace.Properties.ShowAddButton = false;
            comboDeliveryByCourierSettlementPlace.Properties.ShowEditButton = false;
            comboDeliveryByCourierSettlementPlace.Properties.ShowFooter = false;
            comboDeliveryByCourierSettlementPlace.Properties.ShowHeader = false;
            comboDeliveryByCourierSettlementPlace.Properties.ShowPopupShadow = false;
            comboDeliveryByCourierSettlementPlace.Properties.SortData = false;
            comboDeliveryByCourierSettlementPlace.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            comboDeliveryByCourierSettlementPlace.Properties.ValidateOnEnterKey = true;
            // 
            // comboDeliveryByCourierSettlementAddress
            // 
            resources.ApplyResources(comboDeliveryByCourierSettlementAddress, "comboDeliveryByCourierSettlementAddress");
            comboDeliveryByCourierSettlementAddress.EnterMoveNextControl = true;
            comboDeliveryByCourierSettlementAddress.Name = "comboDeliveryByCourierSettlementAddress";
            comboDeliveryByCourierSettlementAddress.Properties.AddIfNotExists = false;
            comboDeliveryByCourierSettlementAddress.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            comboDeliveryByCourierSettlementAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboDeliveryByCourierSettlementAddress.Properties.Buttons"))))});
            comboDeliveryByCourierSettlementAddress.Properties.CurrentObject = null;
            comboDeliveryByCourierSettlementAddress.Properties.DataModel = null;
            comboDeliveryByCourierSettlementAddress.Properties.DropDownRows = 8;
            comboDeliveryByCourierSettlementAddress.Properties.ExactNameDeletedITemsShow = true;
            comboDeliveryByCourierSettlementAddress.Properties.FirstColumnWidth = 20;
            comboDeliveryByCourierSettlementAddress.Properties.HotTrackItems = false;
            comboDeliveryByCourierSettlementAddress.Properties.ImmediatePopup = true;
            comboDeliveryByCourierSettlementAddress.Properties.NullText = resources.GetString("comboDeliveryByCourierSettlementAddress.Properties.NullText");
            comboDeliveryByCourierSettlementAddress.Properties.ShowAddButton = false;
            comboDeliveryByCourierSettlementAddress.Properties.ShowEditButton = false;
            comboDeliveryByCourierSettlementAddress.Properties.ShowFooter = false;
            comboDeliveryByCourierSettlementAddress.Properties.ShowHeader = false;
            comboDeliveryByCourierSettlementAddress.Properties.ShowPopupShadow = false;
            comboDeliveryByCourierSettlementAddress.Properties.SortData = false;
            comboDeliveryByCourierSettlementAddress.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            comboDeliveryByCourierSettlementAddress.Properties.ValidateOnEnterKey = true;
            // 
            // lblDeliveryByCourierSettlementPlace
            // 
            resources.ApplyResources(lblDeliveryByCourierSettlementPlace, "lblDeliveryByCourierSettlementPlace");
            lblDeliveryByCourierSettlementPlace.Name = "lblDeliveryByCourierSettlementPlace";
            // 
            // lblDeliveryByCourierSettlementAddress
            // 
            resources.ApplyResources(lblDeliveryByCourierSettlementAddress, "lblDeliveryByCourierSettlementAddress");
            lblDeliveryByCourierSettlementAddress.Name = "lblDeliveryByCourierSettlementAddress";
            // 
            // lblDeliveryByCourier
            // 
            resources.ApplyResources(lblDeliveryByCourier, "lblDeliveryByCourier");
            lblDeliveryByCourier.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblDeliveryByCourier.Appearance.Options.UseImageAlign = true;
            lblDeliveryByCourier.Name = "lblDeliveryByCourier";
            // 
            // txtEditCommonSettlementPlace
            // 
            resources.ApplyResources(txtEditCommonSettlementPlace, "txtEditCommonSettlementPlace");
            txtEditCommonSettlementPlace.DisableValidationOnLostFocus = false;
            txtEditCommonSettlementPlace.Name = "txtEditCommonSettlementPlace";
            txtEditCommonSettlementPlace.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            txtEditCommonSettlementPlace.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("txtEditCommonSettlementPlace.Properties.Appearance.BackColor")));
            txtEditCommonSettlementPlace.Properties.Appearance.Options.UseBackColor = true;
            txtEditCommonSettlementPlace.Properties.MaxLength = 256;
            // 
            // txtEditCommonSettlementAddress
            // 
            resources.ApplyResources(txtEditCommonSettlementAddress, "txtEditCommonSettlementAddress");
            txtEditCommonSettlementAddress.DisableValidationOnLostFocus = false;
            txtEditCommonSettlementAddress.Name = "txtEditCommonSettlementAddress";
            txtEditCommonSettlementAddress.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            txtEditCommonSettlementAddress.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("txtEditCommonSettlementAddress.Properties.Appearance.BackColor")));
            txtEditCommonSettlementAddress.Properties.Appearance.Options.UseBackColor = true;
            txtEditCommonSettlementAddress.Properties.MaxLength = 256;
            // 
            // lblDeliveryPickupSettlementPlace
            // 
            resources.ApplyResources(lblDeliveryPickupSettlementPlace, "lblDeliveryPickupSettlementPlace");
            lblDeliveryPickupSettlementPlace.Name = "lblDeliveryPickupSettlementPlace";
            // 
            // lblDeliveryPickupSettlementAddress
            // 
            resources.ApplyResources(lblDeliveryPickupSettlementAddress, "lblDeliveryPickupSettlementAddress");
            lblDeliveryPickupSettlementAddress.Name = "lblDeliveryPickupSettlementAddress";
            // 
            // lblDeliveryPickup
            // 
            resources.ApplyResources(lblDeliveryPickup, "lblDeliveryPickup");
            lblDeliveryPickup.Name = "lblDeliveryPickup";
            // 
            // lblCloseEncashment
            // 
            resources.ApplyResources(lblCloseEncashment, "lblCloseEncashment");
            lblCloseEncashment.Name = "lblCloseEncashment";
            // 
            // cmbCloseEncashment
            // 
            resources.ApplyResources(cmbCloseEncashment, "cmbCloseEncashment");
            cmbCloseEncashment.Name = "cmbCloseEncashment";
            cmbCloseEncashment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbCloseEncashment.Properties.Buttons"))))});
            cmbCloseEncashment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmbCloseEncashment.EditValueChanged += new System.EventHandler(cmbCloseEncashment_EditValueChanged);
            // 
            // ExternalDeviceSheet
            // 
            Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("ExternalDeviceSheet.Appearance.BackColor")));
            Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("ExternalDeviceSheet.Appearance.ForeColor")));
            Appearance.Options.UseBackColor = true;
            Appearance.Options.UseForeColor = true;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            Controls.Add(tabControl);
            Name = "ExternalDeviceSheet";
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tableLayoutPanelCustomerDisplay.ResumeLayout(false);
            tableLayoutPanelCustomerDisplay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(editCustomerDisplayIdleText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(spinCustomerDislpayRows.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(spinCustomerDislpayChars.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkUseCustomerDisplay.Properties)).EndInit();
            tableCashProperties.ResumeLayout(false);
            tableCashProperties.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(spinCashNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(comboOfdVersion.Properties)).EndInit();
            tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(checkPrintOrderNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkNDS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkFullCheque.Properties)).EndInit();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(spinCharCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkCashDrawer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxTaxItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tabControl)).EndInit();
            tabControl.ResumeLayout(false);
            xtraTabPageGeneral.ResumeLayout(false);
            xtraTabPageGeneral.PerformLayout();
            tabPageCustomSettings.ResumeLayout(false);
            tabPagePaymentType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridPaymentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridMapView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxPaymentItem)).EndInit();
            tabPageTaxItem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridTaxItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridTaxItemView)).EndInit();
            tabPageAdditional.ResumeLayout(false);
            tabPageAdditional.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(comboDeliveryByCourierSettlementPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(comboDeliveryByCourierSettlementAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtEditCommonSettlementPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtEditCommonSettlementAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbCloseEncashment.Properties)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabPageCustomSettings;
        private DevExpress.XtraTab.XtraTabPage tabPagePaymentType;
        private DevExpress.XtraTab.XtraTabPage tabPageTaxItem;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridPaymentType;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridMapView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPaymentItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTaxItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTaxCategory;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboBoxPaymentItem;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridTaxItem;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridTaxItemView;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit comboBoxTaxItem;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageGeneral;
        internal DevExpress.XtraEditors.LabelControl labelCashNumber;
        private System.Windows.Forms.TableLayoutPanel tableCashProperties;
        internal DevExpress.XtraEditors.LabelControl labelOfdVersion;
        internal DevExpress.XtraEditors.ComboBoxEdit comboOfdVersion;
        internal DevExpress.XtraEditors.SpinEdit spinCashNumber;
        internal System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        internal DevExpress.XtraEditors.CheckEdit checkPrintOrderNumber;
        internal DevExpress.XtraEditors.CheckEdit checkNDS;
        internal DevExpress.XtraEditors.CheckEdit checkFullCheque;
        internal DevExpress.XtraEditors.LabelControl labelTextInCheque;
        internal System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        internal DevExpress.XtraEditors.LabelControl labelCharCount;
        internal DevExpress.XtraEditors.SpinEdit spinCharCount;
        internal System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private Brarovo.UI.Common.CashDrawerChoosingControl cashDrawerChoosingControl;
        internal DevExpress.XtraEditors.CheckEdit checkCashDrawer;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelCustomerDisplay;
        internal Brarovo.Framework.UI.Common.BrarovoTextEdit editCustomerDisplayIdleText;
        internal DevExpress.XtraEditors.LabelControl labelCustomerDisplayIdleText;
        internal DevExpress.XtraEditors.SpinEdit spinCustomerDislpayRows;
        internal DevExpress.XtraEditors.SpinEdit spinCustomerDislpayChars;
        internal DevExpress.XtraEditors.LabelControl labelCustomerDisplayChars;
        internal DevExpress.XtraEditors.LabelControl labelCustomerDisplayRows;
        private DevExpress.XtraEditors.CheckEdit checkUseCustomerDisplay;
        private DevExpress.XtraTab.XtraTabPage tabPageAdditional;
        private DevExpress.XtraEditors.HyperlinkLabelControl lblDocumentationLink;
        private DevExpress.XtraEditors.LabelControl lblDeliveryByCourierHelpIcon;
        internal Brarovo.UI.Common.BrarovoCompletion comboDeliveryByCourierSettlementPlace;
        internal Brarovo.UI.Common.BrarovoCompletion comboDeliveryByCourierSettlementAddress;
        private DevExpress.XtraEditors.LabelControl lblDeliveryByCourierSettlementPlace;
        private DevExpress.XtraEditors.LabelControl lblDeliveryByCourierSettlementAddress;
        private DevExpress.XtraEditors.LabelControl lblDeliveryByCourier;
        internal Brarovo.Framework.UI.Common.BrarovoTextEdit txtEditCommonSettlementPlace;
        internal Brarovo.Framework.UI.Common.BrarovoTextEdit txtEditCommonSettlementAddress;
        private DevExpress.XtraEditors.LabelControl lblDeliveryPickupSettlementPlace;
        private DevExpress.XtraEditors.LabelControl lblDeliveryPickupSettlementAddress;
        private DevExpress.XtraEditors.LabelControl lblDeliveryPickup;
        internal DevExpress.XtraEditors.LabelControl lblCloseEncashment;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCloseEncashment;

        #region Конец секции StoreSettings().

        private sealed partial class ExternalDeviceSheetVisitor : DeviceSettingsVisitor
        {
            private readonly ExternalDeviceSheet sheet;
            private readonly ExternalDeviceCustomEnumSetting cashRegisterDefaultOfdProtocolVersion;
            private readonly ExternalDeviceNumberSetting cashRegisterDefaultFont0Width;
            private const int CustomSettingRowHeight = 40;
            private const int CashRegisterDefaultCharCount = 42;

            public ExternalDeviceSheetVisitor(ExternalDeviceSheet sheet)
            {
                const int minFont0Width = 10;
                const int maxFont0Width = 100;
                const int defaultFont0WidthValue = CashRegisterDefaultCharCount;
                cashRegisterDefaultOfdProtocolVersion = new ExternalDeviceCustomEnumSetting("OfdProtocolVersion", Brarovo.Configuration.Properties.Resources.OfdVersion, true)
                {
                    Values = new List<ExternalDeviceCustomEnumSettingValue>
                    {
                        new ExternalDeviceCustomEnumSettingValue
                        {
                            Name = string.Empty,
                            IsDefault = true,
                            Label = Brarovo.Configuration.Properties.Resources.OfdVersionNone
                        }
                    }
                };
                cashRegisterDefaultFont0Width = new ExternalDeviceNumberSetting("Font0Width", Brarovo.Configuration.Properties.Resources.Font0Width, ExternalDeviceNumberSettingKind.INTEGER, minFont0Width, maxFont0Width)
                {
                    Value = defaultFont0WidthValue,
                    MaxValue = maxFont0Width,
                    MinValue = minFont0Width
                };
                this.sheet = sheet;
            }

            public override void Load(ExternalDeviceSettings externalDeviceSettings)
            {
                var cashRegister = sheet.device as CashRegister;
                if (cashRegister != null)
                    LoadCashRegister(cashRegister, (ExternalCashRegisterSettings)externalDeviceSettings);

                LoadExternalDeviceSettings(externalDeviceSettings);
            }

            private void LoadCashRegister(CashRegister cr, ExternalCashRegisterSettings cashRegisterSettings)
            {
                if (cr == null)
                    throw new ArgumentNullException(nameof(cr));
                if (cashRegisterSettings == null)
                    throw new ArgumentNullException(nameof(cashRegisterSettings));

                cr.FullCheque = sheet.checkFullCheque.Checked;
                cr.PrintNds = sheet.checkNDS.Checked;
                cr.Number = sheet.CashNumber;
                var cashDrawers = new List<CashDrawerHolder>(sheet.CashDrawers);
                cr.CashDrawers.Clear();
                cr.CashDrawers.AddRange(cashDrawers);
                cr.CharCount = sheet.CharCount;
                cr.CheckCashDrawer = sheet.checkCashDrawer.Checked;
                cr.PrintOrderNumber = sheet.PrintOrderNumber;
                cr.OfdProtocolVersion = sheet.OfdProtocolVersion;
                cr.UseCustomerDisplay = sheet.checkUseCustomerDisplay.Checked;
                cr.CustomerDisplaySettings = sheet.LoadCustomerDisplaySettings();
                cr.CloseEncashmentSetup = sheet.CloseEncashmentSetup;
                if (!sheet.paymentTypesDataSource.IsEmpty())
                {
                    cr.PaymentTypeToRegisterIdMappings.Clear();
                    sheet.gridPaymentType.RefreshDataSource();
                    foreach (var item in sheet.paymentTypesDataSource)
                    {
                        var isDefaultPaymentItem = item.PaymentRegister.PaymentName == Brarovo.Configuration.Properties.Resources.DefaultValue;
                        cr.PaymentTypeToRegisterIdMappings.Add(
                            new PaymentTypeToRegisterIdMapping
                            {
                                PaymentType = item.PaymentType,
                                RegisterId = isDefaultPaymentItem ? string.Empty : item.PaymentRegister.PaymentId,
                                IsDefaultNonCash = isDefaultPaymentItem,
                                RegisterName = item.PaymentRegister.PaymentName
                            });
                    }
                }
                if (!sheet.taxesDataSource.IsEmpty())
                {
                    cr.TaxCategoryToTaxItemMapping.Clear();
                    sheet.gridTaxItem.RefreshDataSource();
                    foreach (var item in sheet.taxesDataSource)
                    {
                        var mapping = item.TaxCategory != null
                            ? new TaxCategoryToTaxItemMapping(item.TaxCategory.Id, item.TaxCategory.VatPercent, item.TaxItem)
                            : new TaxCategoryToTaxItemMapping(null, 0, item.TaxItem);
                        cr.TaxCategoryToTaxItemMapping.Add(mapping);
                    }
                }
                LoadSettlementPlaces(cr);
                if (cashRegisterSettings.Font0Width != null)
                {
                    cashRegisterSettings.Font0Width.Value = cr.CharCount;
                }
                else
                {
                    cashRegisterSettings.Font0Width = new ExternalDeviceNumberSetting("Font0Width", Brarovo.Configuration.Properties.Resources.Font0Width, ExternalDeviceNumberSettingKind.INTEGER, (int)cashRegisterDefaultFont0Width.MinValue.Value, (int)cashRegisterDefaultFont0Width.MaxValue.Value)
                    {
                        Value = cr.CharCount,
                        MaxValue = cashRegisterDefaultFont0Width.MaxValue,
                        MinValue = cashRegisterDefaultFont0Width.MinValue
                    };
                }

                if (cashRegisterSettings.OfdProtocolVersion != null)
                {
                    foreach (var v in cashRegisterSettings.OfdProtocolVersion.Values)
                    {
                        v.IsDefault = v.Name == cr.OfdProtocolVersion;
                    }
                }
                else
                {
                    cashRegisterSettings.OfdProtocolVersion = cashRegisterDefaultOfdProtocolVersion;
                }
            }

            private void LoadSettlementPlaces(CashRegister cr)
            {
                if (cr == null)
                    throw new ArgumentNullException(nameof(cr));
                var address = sheet.txtEditCommonSettlementAddress.EditValue?.ToString();
                var place = sheet.txtEditCommonSettlementPlace.EditValue?.ToString();
                if (address.IsNullOrEmpty() && place.IsNullOrEmpty())
                    cr.CommonSettlementPlace = null;
                else
                {
                    cr.CommonSettlementPlace = new SettlementPlace
                    {
                        Address = address.IsNullOrEmpty() ? null : address,
                        Place = place.IsNullOrEmpty() ? null : place
                    };
                }
                var deliveryByCourierSettlementAddress = sheet.comboDeliveryByCourierSettlementAddress.EditValue == null ||
                                             sheet.comboDeliveryByCourierSettlementAddress.EditValue.ToString() ==
                                             Brarovo.Configuration.Properties.Resources.DeliveryAddressFromCashRegister
                    ? null
                    : sheet.comboDeliveryByCourierSettlementAddress.EditValue.ToString();
                var deliveryByCourierSettlementPlace = sheet.comboDeliveryByCourierSettlementPlace.EditValue == null ||
                                             sheet.comboDeliveryByCourierSettlementPlace.EditValue.ToString() ==
                                             Brarovo.Configuration.Properties.Resources.DeliveryAddressFromCashRegister
                    ? null
                    : sheet.comboDeliveryByCourierSettlementPlace.EditValue.ToString();
                cr.DeliveryByCourierSettlementPlace = new SettlementPlace
                {
                    Address = deliveryByCourierSettlementAddress,
                    Place = deliveryByCourierSettlementPlace
                };
            }

            private void LoadExternalDeviceSettings(ExternalDeviceSettings externalDeviceSettings)
            {
                var controlsCount = sheet.TableLayoutPanel.RowCount;
                for (var i = LblColumnNumber; i < controlsCount; i++)
                {
                    var controlName = sheet.TableLayoutPanel.GetControlFromPosition(LblColumnNumber, i);
                    var controlValue = sheet.TableLayoutPanel.GetControlFromPosition(ControlColumnNumber, i);
                    var element = externalDeviceSettings?.Settings?.FirstOrDefault(item => item.Name == controlName.Name);

                    if (element == null)
                    {
                        continue;
                    }

                    if (element is ExternalDeviceNumberSetting)
                        (element as ExternalDeviceNumberSetting).Value = decimal.Parse(controlValue.Text);
                    else if (element is ExternalDeviceStringSetting)
                        (element as ExternalDeviceStringSetting).Value = controlValue.Text;
                    else if (element is ExternalDeviceBooleanSetting)
                    {
                        var chb = controlValue as CheckEdit;
                        if (chb != null)
                        {
                            (element as ExternalDeviceBooleanSetting).Value = chb.Checked;
                        }
                    }
                    else if (element is ExternalDeviceCustomEnumSetting)
                    {
                        var rg = controlValue as RadioGroup;
                        var ceb = controlValue as ComboBoxEdit;
                        int checkedIndex = rg != null ? rg.SelectedIndex : ceb?.SelectedIndex ?? -1;
                        for (var j = 0; j < (element as ExternalDeviceCustomEnumSetting).Values.Count; j++)
                        {
                            (element as ExternalDeviceCustomEnumSetting).Values[j].IsDefault = checkedIndex == j;
                        }
                    }
                }
            }

            public override void Store(ExternalDeviceSettings externalDeviceSettings)
            {
                var cashRegister = sheet.device as CashRegister;
                if (cashRegister != null)
                    StoreCashRegister(cashRegister, (ExternalCashRegisterSettings)externalDeviceSettings);

                StoreExternalDeviceSettings(externalDeviceSettings);
            }

            private void StoreCashRegister(CashRegister cr, ExternalCashRegisterSettings cashRegisterSettings)
            {
                if (cr == null)
                    throw new ArgumentNullException(nameof(cr));
                if (cashRegisterSettings == null)
                    throw new ArgumentNullException(nameof(cashRegisterSettings));

                sheet.checkFullCheque.Checked = cr.FullCheque;
                sheet.checkNDS.Checked = cr.PrintNds;
                sheet.checkCashDrawer.Checked = cr.CheckCashDrawer;
                sheet.CashNumber = cr.Number;
                sheet.comboOfdVersion.Visible = true;
                sheet.labelOfdVersion.Visible = true;
                sheet.CloseEncashmentSetup = cr.CloseEncashmentSetup;
                
                var isExternalRegisterSettings = cashRegisterSettings.OfdProtocolVersion?.Values?.SingleOrDefault(s => s.IsDefault) != null;
                FillComboBoxControl(sheet.comboOfdVersion, isExternalRegisterSettings ? cashRegisterSettings.OfdProtocolVersion : cashRegisterDefaultOfdProtocolVersion);
                
                sheet.PrintOrderNumber = cr.PrintOrderNumber;
                sheet.checkPrintOrderNumber.Checked = cr.PrintOrderNumber;

                sheet.CashDrawers = cr.CashDrawers;


                if (cashRegisterSettings.Font0Width != null && cashRegisterSettings.Font0Width.Value != null)
                {
                    sheet.CharCount = (int) cashRegisterSettings.Font0Width.Value.Value;
                    if (cashRegisterSettings.Font0Width.MinValue.HasValue && cashRegisterSettings.Font0Width.MaxValue.HasValue)
                    {
                        sheet.spinCharCount.Properties.MinValue = (int) cashRegisterSettings.Font0Width.MinValue.Value;
                        sheet.spinCharCount.Properties.MaxValue = (int) cashRegisterSettings.Font0Width.MaxValue.Value;
                    }
                }
                else
                {
                    sheet.CharCount = CashRegisterDefaultCharCount;
                }

                if (isExternalRegisterSettings)
                {
                    sheet.OfdProtocolVersion = cashRegisterSettings.OfdProtocolVersion?.Values.SingleOrDefault(s => s.IsDefault)?.Name;
                }
                
                ShowCharCounts();

                sheet.checkPrintOrderNumber.Visible = true;
                sheet.StoreCustomerDisplaySettings(cr.CustomerDisplaySettings);
                sheet.UpdateCustomerDisplayControlsEnabled();
                sheet.SetCustomerDisplayControlsVisible();
            }

            private void StoreExternalDeviceSettings(ExternalDeviceSettings externalDeviceSettings)
            {
                if (externalDeviceSettings == null)
                    throw new ArgumentNullException(nameof(externalDeviceSettings));

                sheet.TableLayoutPanel.RowCount = 1 + externalDeviceSettings.Settings.Count;
                var i = 1;

                foreach (var item in externalDeviceSettings.Settings)
                {
                    var settingName = item.Name;
                    var lblName = CreateLabelControl(item, settingName);

                    sheet.TableLayoutPanel.Controls.Add(lblName, LblColumnNumber, i);

                    if (item is ExternalDeviceNumberSetting)
                    {
                        var txtValue = CreateNumberControl(item as ExternalDeviceNumberSetting);
                        txtValue.EditValueChanged += (sender, args) =>
                        {
                            if (sheet.isLoadingFinished)
                            {
                                var editor = txtValue as BrarovoTextEdit;
                                if (editor != null)
                                {
                                    var editValueIsValid = editor.Properties.Parser.ValueIsValid(editor.EditValue);
                                    if (editValueIsValid)
                                    {
                                        if (sheet.customControlErrors.ContainsKey(editor))
                                            sheet.customControlErrors.Remove(editor);
                                    }
                                    else
                                    {
                                        if (!sheet.customControlErrors.ContainsKey(editor))
                                        {
                                            var errorMessage = string.Format(Brarovo.Configuration.Properties.Resources.InvalidCustomField, lblName.Text.ToLower());
                                            sheet.customControlErrors.Add(editor, errorMessage);
                                        }
                                    }
                                    sheet.Validate();
                                }
                            }
                        };
                        sheet.TableLayoutPanel.Controls.Add(txtValue, ControlColumnNumber, i);
                    }

                    if (item is ExternalDeviceBooleanSetting)
                    {
                        var chbValue = CreateBooleanControl(item as ExternalDeviceBooleanSetting);
                        sheet.TableLayoutPanel.Controls.Add(chbValue, ControlColumnNumber, i);
                    }

                    if (item is ExternalDeviceStringSetting)
                    {
                        var txtValue = CreateStringControl(item as ExternalDeviceStringSetting);
                        sheet.TableLayoutPanel.Controls.Add(txtValue, ControlColumnNumber, i);
                    }

                    if (item is ExternalDeviceCustomEnumSetting)
                    {
                        if ((item as ExternalDeviceCustomEnumSetting).IsList)
                        {
                            var uel = CreateComboBoxControl(item as ExternalDeviceCustomEnumSetting);
                            sheet.TableLayoutPanel.Controls.Add(uel, ControlColumnNumber, i);
                        }
                        else
                        {
                            var rgroup = CreateRadioButtonGroupControl(item as ExternalDeviceCustomEnumSetting);
                            sheet.TableLayoutPanel.Controls.Add(rgroup, ControlColumnNumber, i);
                        }
                    }

                    if (i > 1) // Для каждой строки, кроме первой
                        sheet.TableLayoutPanel.RowStyles.Add(new RowStyle((System.Windows.Forms.SizeType.Absolute), CustomSettingRowHeight));

                    i++;
                }

                var rowStyles = sheet.TableLayoutPanel.RowStyles;
                rowStyles[0].SizeType = System.Windows.Forms.SizeType.Absolute;
                rowStyles[0].Height = 20; // Для первой строки с названием ВУ (Имитатор ККМ) задается меньшая высота
                rowStyles[1].SizeType = System.Windows.Forms.SizeType.Absolute;
                rowStyles[1].Height = CustomSettingRowHeight; // Высота строки для кастомных настроек устройства
            }

            private static System.Windows.Forms.Label CreateLabelControl(
                ExternalDeviceSetting setting,
                string settingName)
            {
                return new System.Windows.Forms.Label
                {
                    Name = settingName,
                    Text = setting.Label,
                    TextAlign = System.Drawing.ContentAlignment.TopLeft,
                    ForeColor = System.Drawing.Color.Black,
                    Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right,
                    Dock = System.Windows.Forms.DockStyle.Fill,
                    Padding = new System.Windows.Forms.Padding(0, 5, 0, 0)
                };
            }

            private static BrarovoTextEdit CreateStringControl(ExternalDeviceStringSetting setting)
            {
                return new BrarovoTextEdit
                {
                    Text = setting.Value,
                    Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right,
                    MaxLength = setting.MaxLength
                };
            }

            private static TextEdit CreateNumberControl(ExternalDeviceNumberSetting setting)
            {
                var minValue = setting.MinValue;
                var maxValue = setting.MaxValue;
                var minMaxValueIsValid = MinMaxValuesIsValid(minValue, maxValue);
                if (setting.SettingKind == ExternalDeviceNumberSettingKind.AMOUNT)
                {
                    var amountSpinEdit = new SpinEdit
                    {
                        Name = setting.Name,
                        Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right
                    };
                    amountSpinEdit.Properties.DisplayFormat.FormatString = "d0";
                    amountSpinEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
                    amountSpinEdit.Properties.EditFormat.FormatString = "d0";
                    amountSpinEdit.Properties.EditFormat.FormatType = FormatType.Numeric;
                    amountSpinEdit.Properties.IsFloatValue = false;
                    amountSpinEdit.Properties.Mask.EditMask = "d0";
                    if (minMaxValueIsValid)
                    {
                        amountSpinEdit.Properties.MinValue = minValue.Value;
                        amountSpinEdit.Properties.MaxValue = maxValue.Value;
                        amountSpinEdit.EditValueChanging += (sender, args) =>
                        {
                            int number;
                            args.Cancel = !int.TryParse(args.NewValue.ToString(), out number)
                                || number < amountSpinEdit.Properties.MinValue
                                || number > amountSpinEdit.Properties.MaxValue;
                        };
                    }

                    return amountSpinEdit;
                }
                var txtValue = new BrarovoTextEdit
                {
                    Name = setting.Name,
                    Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right,
                    DisableValidationOnLostFocus = true
                };
                if (setting.SettingKind == ExternalDeviceNumberSettingKind.INTEGER)
                {
                    var intValue = (int)setting.Value.Value;
                    txtValue.DataType = DataType.Integer;
                    if (minMaxValueIsValid)
                    {
                        txtValue.MinDecimalValue = minValue.Value;
                        txtValue.MaxDecimalValue = maxValue.Value;
                    }
                    txtValue.EditValue = intValue;
                    txtValue.Text = intValue.ToString();
                    return txtValue;
                }
                if (setting.SettingKind == ExternalDeviceNumberSettingKind.DECIMAL)
                {
                    txtValue.DataType = DataType.Decimal;
                    if (minMaxValueIsValid)
                    {
                        txtValue.MinDecimalValue = minValue.Value;
                        txtValue.MaxDecimalValue = maxValue.Value;
                    }
                    txtValue.EditValue = setting.Value;
                    txtValue.Text = setting.Value.ToString();
                    return txtValue;
                }

                txtValue.EditValue = setting.Value;
                txtValue.Text = setting.Value.ToString();
                return txtValue;
            }

            private static bool MinMaxValuesIsValid(decimal? minValue, decimal? maxValue)
            {
                return (minValue != null && maxValue != null) && (minValue >= 0 && maxValue > 0 && maxValue > minValue);
            }

            private static CheckEdit CreateBooleanControl(ExternalDeviceBooleanSetting setting)
            {
                return new CheckEdit
                {
                    Name = setting.Name,
                    Checked = setting.Value,
                    Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right,
                    Text = string.Empty
                };
            }

            private static RadioGroup CreateRadioButtonGroupControl(ExternalDeviceCustomEnumSetting setting)
            {
                var radioGroup = new RadioGroup
                {
                    Name = setting.Name,
                    Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right
                };
                radioGroup.Properties.Appearance.Options.UseTextOptions = true;
                radioGroup.Properties.Appearance.TextOptions.WordWrap = WordWrap.Wrap;

                var checkedIndex = 0;
                foreach (var settingValue in setting.Values)
                {
                    var rbutton = new DevExpress.XtraEditors.Controls.RadioGroupItem(settingValue.Name, settingValue.Label);
                    radioGroup.Properties.Items.Add(rbutton);
                    if (settingValue.IsDefault)
                        radioGroup.SelectedIndex = checkedIndex;
                    checkedIndex++;
                }
                return radioGroup;
            }

            private static ComboBoxEdit FillComboBoxControl(ComboBoxEdit comboBox, ExternalDeviceCustomEnumSetting setting)
            {
                var checkedIndex = 0;
                foreach (var settingValue in setting.Values)
                {
                    comboBox.Properties.Items.Add(settingValue);
                    if (settingValue.IsDefault)
                        comboBox.SelectedIndex = checkedIndex;
                    checkedIndex++;
                }
                return comboBox;
            }

            private static ComboBoxEdit CreateComboBoxControl(ExternalDeviceCustomEnumSetting setting)
            {
                var comboBox = new ComboBoxEdit
                {
                    Name = setting.Name,
                    Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right
                };
                comboBox.Properties.TextEditStyle = TextEditStyles.DisableTextEditor; // readonly
                return FillComboBoxControl(comboBox, setting);
            }
        }

        #endregion
    }
}
