namespace Brarovo.Configuration
{
    partial class CorporationPropertyPage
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

        private CookingPlaceMapChain cookingPlaceMap;
        private DevExpress.XtraEditors.GroupControl groupControlCookingMap;
        private DevExpress.XtraEditors.GroupControl groupControlLogo;
        private Brarovo.UI.Currencies.CurrencyControl currencyControl;
        private Brarovo.UI.Common.BrarovoImageControl backgroundChooser;
        private Brarovo.UI.Common.BrarovoImageControl logoChooser;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlDep;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCommonSettings;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDocumentSettings;
        private DocumentSettingsCtrl documentSettingsCtrl;
        private InvoiceSettingsCtrl invoiceSettingsCtrl;
        private DevExpress.XtraLayout.LayoutControl layoutControlLogo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupLogo;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWorkingSession;
        private Brarovo.UI.Common.Controls.Corporation.SteadySalaryControl steadySalaryControl;
        private Brarovo.UI.Common.UnworkingSchedulesControl unworkingSchedulesControl;
        private ClosePeriodSettingsCtrl closePeriodSettings;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageBudget;
        private BudgetAccountsTreeControl budgetAccountsTreeControl;
        private UI.Common.WorkingSessionsPeriodControl workingSessionsPeriodControl;
        private UI.Common.Controls.Corporation.WorkingSessionExtraSettings workingSessionExtraSettings;
        private DefaultAccountsCtrl defaultAccountsCtrl;
        private Restaurant.CustomerSettingsCtrl customerSettingsCtrl;
        private RoundingSettingsControl roundingSettingsCtrl;
        private Restaurant.StoreAccountingSettings.StoreAccountingSettingsControl storeAccountingSettingsControl;
        private Restaurant.CoursesNamesSettings.CoursesNamesSettingsControl coursesNamesSettingsControl;
        private UI.Common.Controls.Corporation.DateFormatSettings.DateFormatSettingsControl dateFormatSettingsControl;
        private Restaurant.AddressStyleCtrl addressStyleCtrl;
        private Brarovo.UI.Common.Controls.Corporation.LocalTaxesSettingsControl localTaxesSettingsControl;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CorporationPropertyPage));
            Brarovo.Configuration.DefaultAccountsSettings defaultAccountsSettings_InvSettings = new Brarovo.Configuration.DefaultAccountsSettings();
            Brarovo.Configuration.InvoiceSettings invoiceSettings1 = new Brarovo.Configuration.InvoiceSettings();
            this.cookingPlaceMap = new Brarovo.Configuration.CookingPlaceMapChain();
            this.groupControlCookingMap = new DevExpress.XtraEditors.GroupControl();
            this.groupControlLogo = new DevExpress.XtraEditors.GroupControl();
            this.layoutControlLogo = new DevExpress.XtraLayout.LayoutControl();
            this.logoChooser = new Brarovo.UI.Common.BrarovoImageControl();
            this.backgroundChooser = new Brarovo.UI.Common.BrarovoImageControl();
            this.layoutControlGroupLogo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem4 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.currencyControl = new Brarovo.UI.Currencies.CurrencyControl();
            this.xtraTabControlDep = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageCommonSettings = new DevExpress.XtraTab.XtraTabPage();
            this.addressStyleCtrl = new Brarovo.Configuration.Restaurant.AddressStyleCtrl();
            this.customerSettingsCtrl = new Brarovo.Configuration.Restaurant.CustomerSettingsCtrl();
            this.coursesNamesSettingsControl = new Brarovo.Configuration.Restaurant.CoursesNamesSettings.CoursesNamesSettingsControl();
            this.roundingSettingsCtrl = new Brarovo.Configuration.RoundingSettingsControl();
            this.xtraTabPageDocumentSettings = new DevExpress.XtraTab.XtraTabPage();
            this.localTaxesSettingsControl = new Brarovo.UI.Common.Controls.Corporation.LocalTaxesSettingsControl();
            this.defaultAccountsCtrl = new Brarovo.Configuration.DefaultAccountsCtrl();
            this.invoiceSettingsCtrl = new Brarovo.Configuration.InvoiceSettingsCtrl();
            this.documentSettingsCtrl = new Brarovo.Configuration.DocumentSettingsCtrl();
            this.storeAccountingSettingsControl = new Brarovo.Configuration.Restaurant.StoreAccountingSettings.StoreAccountingSettingsControl();
            this.closePeriodSettings = new Brarovo.Configuration.ClosePeriodSettingsCtrl();
            this.xtraTabPageWorkingSession = new DevExpress.XtraTab.XtraTabPage();
            this.dateFormatSettingsControl = new Brarovo.UI.Common.Controls.Corporation.DateFormatSettings.DateFormatSettingsControl();
            this.workingSessionExtraSettings = new Brarovo.UI.Common.Controls.Corporation.WorkingSessionExtraSettings();
            this.workingSessionsPeriodControl = new Brarovo.UI.Common.WorkingSessionsPeriodControl();
            this.unworkingSchedulesControl = new Brarovo.UI.Common.UnworkingSchedulesControl();
            this.steadySalaryControl = new Brarovo.UI.Common.Controls.Corporation.SteadySalaryControl();
            this.xtraTabPageBudget = new DevExpress.XtraTab.XtraTabPage();
            this.budgetAccountsTreeControl = new Brarovo.Configuration.BudgetAccountsTreeControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSettings)).BeginInit();
            this.panelControlSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlProps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCookingMap)).BeginInit();
            this.groupControlCookingMap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLogo)).BeginInit();
            this.groupControlLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlLogo)).BeginInit();
            this.layoutControlLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlDep)).BeginInit();
            this.xtraTabControlDep.SuspendLayout();
            this.xtraTabPageCommonSettings.SuspendLayout();
            this.xtraTabPageDocumentSettings.SuspendLayout();
            this.xtraTabPageWorkingSession.SuspendLayout();
            this.xtraTabPageBudget.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlSettings
            // 
            resources.ApplyResources(this.panelControlSettings, "panelControlSettings");
            this.panelControlSettings.Controls.Add(this.xtraTabControlDep);
            // 
            // groupControlProps
            // 
            resources.ApplyResources(this.groupControlProps, "groupControlProps");
            // 
            // cookingPlaceMap
            // 
            resources.ApplyResources(this.cookingPlaceMap, "cookingPlaceMap");
            this.cookingPlaceMap.Name = "cookingPlaceMap";
            // 
            // groupControlCookingMap
            // 
            resources.ApplyResources(this.groupControlCookingMap, "groupControlCookingMap");
            this.groupControlCookingMap.Controls.Add(this.cookingPlaceMap);
            this.groupControlCookingMap.Name = "groupControlCookingMap";
            // 
            // groupControlLogo
            // 
            this.groupControlLogo.Controls.Add(this.layoutControlLogo);
            resources.ApplyResources(this.groupControlLogo, "groupControlLogo");
            this.groupControlLogo.Name = "groupControlLogo";
            // 
            // layoutControlLogo
            // 
            this.layoutControlLogo.Appearance.Control.BackColor = ((System.Drawing.Color)(resources.GetObject("layoutControlLogo.Appearance.Control.BackColor")));
            this.layoutControlLogo.Appearance.Control.BackColor2 = ((System.Drawing.Color)(resources.GetObject("layoutControlLogo.Appearance.Control.BackColor2")));
            this.layoutControlLogo.Appearance.Control.Options.UseBackColor = true;
            this.layoutControlLogo.Controls.Add(this.logoChooser);
            this.layoutControlLogo.Controls.Add(this.backgroundChooser);
            resources.ApplyResources(this.layoutControlLogo, "layoutControlLogo");
            this.layoutControlLogo.Name = "layoutControlLogo";
            this.layoutControlLogo.Root = this.layoutControlGroupLogo;
            // 
            // logoChooser
            // 
            this.logoChooser.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("logoChooser.Appearance.BackColor")));
            this.logoChooser.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.logoChooser, "logoChooser");
            this.logoChooser.Name = "logoChooser";
            this.logoChooser.ShowDimensions = false;
            // 
            // backgroundChooser
            // 
            this.backgroundChooser.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("backgroundChooser.Appearance.BackColor")));
            this.backgroundChooser.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.backgroundChooser, "backgroundChooser");
            this.backgroundChooser.Name = "backgroundChooser";
            this.backgroundChooser.ShowDimensions = false;
            // 
            // layoutControlGroupLogo
            // 
            this.layoutControlGroupLogo.AppearanceGroup.BackColor = ((System.Drawing.Color)(resources.GetObject("layoutControlGroupLogo.AppearanceGroup.BackColor")));
            this.layoutControlGroupLogo.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroupLogo.AppearanceItemCaption.BackColor = ((System.Drawing.Color)(resources.GetObject("layoutControlGroupLogo.AppearanceItemCaption.BackColor")));
            this.layoutControlGroupLogo.AppearanceItemCaption.Options.UseBackColor = true;
            resources.ApplyResources(this.layoutControlGroupLogo, "layoutControlGroupLogo");
            this.layoutControlGroupLogo.GroupBordersVisible = false;
            this.layoutControlGroupLogo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleLabelItem3,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.simpleLabelItem4});
            this.layoutControlGroupLogo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupLogo.Name = "layoutControlGroupLogo";
            this.layoutControlGroupLogo.Size = new System.Drawing.Size(469, 152);
            this.layoutControlGroupLogo.TextVisible = false;
            // 
            // simpleLabelItem3
            // 
            this.simpleLabelItem3.AllowHotTrack = false;
            this.simpleLabelItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem3.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.simpleLabelItem3, "simpleLabelItem3");
            this.simpleLabelItem3.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem3.MaxSize = new System.Drawing.Size(159, 0);
            this.simpleLabelItem3.MinSize = new System.Drawing.Size(159, 30);
            this.simpleLabelItem3.Name = "simpleLabelItem3";
            this.simpleLabelItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 5);
            this.simpleLabelItem3.Size = new System.Drawing.Size(159, 75);
            this.simpleLabelItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem3.TextSize = new System.Drawing.Size(198, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.logoChooser;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.FillControlToClientArea = false;
            this.layoutControlItem1.Location = new System.Drawing.Point(159, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(111, 31);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(310, 75);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.backgroundChooser;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.FillControlToClientArea = false;
            this.layoutControlItem2.Location = new System.Drawing.Point(159, 75);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(111, 31);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(310, 77);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // simpleLabelItem4
            // 
            this.simpleLabelItem4.AllowHotTrack = false;
            this.simpleLabelItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem4.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.simpleLabelItem4, "simpleLabelItem4");
            this.simpleLabelItem4.Location = new System.Drawing.Point(0, 75);
            this.simpleLabelItem4.MaxSize = new System.Drawing.Size(159, 0);
            this.simpleLabelItem4.MinSize = new System.Drawing.Size(159, 30);
            this.simpleLabelItem4.Name = "simpleLabelItem4";
            this.simpleLabelItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 5);
            this.simpleLabelItem4.Size = new System.Drawing.Size(159, 77);
            this.simpleLabelItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem4.TextSize = new System.Drawing.Size(198, 13);
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            resources.ApplyResources(this.simpleLabelItem1, "simpleLabelItem1");
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(172, 94);
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(107, 20);
            // 
            // currencyControl
            // 
            this.currencyControl.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.currencyControl, "currencyControl");
            this.currencyControl.Name = "currencyControl";
            this.currencyControl.ReadOnly = false;
            // 
            // xtraTabControlDep
            // 
            this.xtraTabControlDep.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTabControlDep.Appearance.BackColor")));
            this.xtraTabControlDep.Appearance.Options.UseBackColor = true;
            this.xtraTabControlDep.AppearancePage.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTabControlDep.AppearancePage.PageClient.BackColor")));
            this.xtraTabControlDep.AppearancePage.PageClient.Options.UseBackColor = true;
            resources.ApplyResources(this.xtraTabControlDep, "xtraTabControlDep");
            this.xtraTabControlDep.Name = "xtraTabControlDep";
            this.xtraTabControlDep.SelectedTabPage = this.xtraTabPageCommonSettings;
            this.xtraTabControlDep.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageCommonSettings,
            this.xtraTabPageDocumentSettings,
            this.xtraTabPageWorkingSession,
            this.xtraTabPageBudget});
            // 
            // xtraTabPageCommonSettings
            // 
            resources.ApplyResources(this.xtraTabPageCommonSettings, "xtraTabPageCommonSettings");
            this.xtraTabPageCommonSettings.Controls.Add(this.addressStyleCtrl);
            this.xtraTabPageCommonSettings.Controls.Add(this.customerSettingsCtrl);
            this.xtraTabPageCommonSettings.Controls.Add(this.coursesNamesSettingsControl);
            this.xtraTabPageCommonSettings.Controls.Add(this.groupControlCookingMap);
            this.xtraTabPageCommonSettings.Controls.Add(this.groupControlLogo);
            this.xtraTabPageCommonSettings.Controls.Add(this.roundingSettingsCtrl);
            this.xtraTabPageCommonSettings.Controls.Add(this.currencyControl);
            this.xtraTabPageCommonSettings.Name = "xtraTabPageCommonSettings";
            // 
            // addressStyleCtrl
            // 
            resources.ApplyResources(this.addressStyleCtrl, "addressStyleCtrl");
            this.addressStyleCtrl.Name = "addressStyleCtrl";
            // 
            // customerSettingsCtrl
            // 
            resources.ApplyResources(this.customerSettingsCtrl, "customerSettingsCtrl");
            this.customerSettingsCtrl.Name = "customerSettingsCtrl";
            // 
            // coursesNamesSettingsControl
            // 
            resources.ApplyResources(this.coursesNamesSettingsControl, "coursesNamesSettingsControl");
            this.coursesNamesSettingsControl.Name = "coursesNamesSettingsControl";
            // 
            // roundingSettingsCtrl
            // 
            resources.ApplyResources(this.roundingSettingsCtrl, "roundingSettingsCtrl");
            this.roundingSettingsCtrl.IsMoneyPrecisionChanged = false;
            this.roundingSettingsCtrl.IsRoundingCostChanged = false;
            this.roundingSettingsCtrl.Name = "roundingSettingsCtrl";
            this.roundingSettingsCtrl.RoundingSettingsModel = null;
            // 
            // xtraTabPageDocumentSettings
            // 
            resources.ApplyResources(this.xtraTabPageDocumentSettings, "xtraTabPageDocumentSettings");
            this.xtraTabPageDocumentSettings.Controls.Add(this.localTaxesSettingsControl);
            this.xtraTabPageDocumentSettings.Controls.Add(this.defaultAccountsCtrl);
            this.xtraTabPageDocumentSettings.Controls.Add(this.invoiceSettingsCtrl);
            this.xtraTabPageDocumentSettings.Controls.Add(this.documentSettingsCtrl);
            this.xtraTabPageDocumentSettings.Controls.Add(this.storeAccountingSettingsControl);
            this.xtraTabPageDocumentSettings.Controls.Add(this.closePeriodSettings);
            this.xtraTabPageDocumentSettings.Name = "xtraTabPageDocumentSettings";
            // 
            // localTaxesSettingsControl
            // 
            resources.ApplyResources(this.localTaxesSettingsControl, "localTaxesSettingsControl");
            this.localTaxesSettingsControl.Name = "localTaxesSettingsControl";
            // 
            // defaultAccountsCtrl
            // 
            defaultAccountsSettings_InvSettings.DefaultInvoiceAccountTo = null;
            defaultAccountsSettings_InvSettings.DefaultInvoiceRevenueAccount = null;
            this.defaultAccountsCtrl.DefaultAccountsSettings = defaultAccountsSettings_InvSettings;
            resources.ApplyResources(this.defaultAccountsCtrl, "defaultAccountsCtrl");
            this.defaultAccountsCtrl.Name = "defaultAccountsCtrl";
            // 
            // invoiceSettingsCtrl
            // 
            resources.ApplyResources(this.invoiceSettingsCtrl, "invoiceSettingsCtrl");
            invoiceSettings1.DefaultDistributionAlgorithm = null;
            invoiceSettings1.IncomingInvoiceIsInvoiceRequired = false;
            invoiceSettings1.UseLastDate = false;
            invoiceSettings1.UseLastStore = false;
            invoiceSettings1.UseSalePrices = false;
            invoiceSettings1.UseSupplierProducts = false;
            this.invoiceSettingsCtrl.InvSettings = invoiceSettings1;
            this.invoiceSettingsCtrl.Name = "invoiceSettingsCtrl";
            // 
            // documentSettingsCtrl
            // 
            resources.ApplyResources(this.documentSettingsCtrl, "documentSettingsCtrl");
            this.documentSettingsCtrl.CorporationDocumentSettings = null;
            this.documentSettingsCtrl.DocumentDateMaxDaysInFuture = 1;
            this.documentSettingsCtrl.DocumentSettings = null;
            this.documentSettingsCtrl.Name = "documentSettingsCtrl";
            // 
            // storeAccountingSettingsControl
            // 
            resources.ApplyResources(this.storeAccountingSettingsControl, "storeAccountingSettingsControl");
            this.storeAccountingSettingsControl.Name = "storeAccountingSettingsControl";
            // 
            // closePeriodSettings
            // 
            resources.ApplyResources(this.closePeriodSettings, "closePeriodSettings");
            this.closePeriodSettings.Name = "closePeriodSettings";
            this.closePeriodSettings.PeriodCloseDate = null;
            this.closePeriodSettings.PeriodClosingDate = null;
            this.closePeriodSettings.SchedulerPeriod = null;
            this.closePeriodSettings.SchedulerPeriodClosingDate = null;
            this.closePeriodSettings.SchedulerPeriodPlannedDate = new System.DateTime(((long)(0)));
            this.closePeriodSettings.UsePeriodClosingDate = false;
            this.closePeriodSettings.PeriodCloseDateChanged += new System.EventHandler(this.closePeriodSettings_PeriodCloseDateChanged);
            this.closePeriodSettings.PeriodClosingDateChanged += new System.EventHandler(this.closePeriodSettings_PeriodClosingDateChanged);
            this.closePeriodSettings.UsePeriodClosingDateChanged += new System.EventHandler(this.closePeriodSettings_UsePeriodClosingDateChanged);
            this.closePeriodSettings.SchedulerClosingDateChanged += new System.EventHandler(this.closePeriodSettings_SchedulerCloseDateChanged);
            this.closePeriodSettings.SchedulerPlannedDateChanged += new System.EventHandler(this.closePeriodSettings_SchedulerFireDateChanged);
            this.closePeriodSettings.SchedulerPeriodChanged += new System.EventHandler(this.closePeriodSettings_SchedulerPeriodChanged);
            // 
            // xtraTabPageWorkingSession
            // 
            resources.ApplyResources(this.xtraTabPageWorkingSession, "xtraTabPageWorkingSession");
            this.xtraTabPageWorkingSession.Controls.Add(this.dateFormatSettingsControl);
            this.xtraTabPageWorkingSession.Controls.Add(this.workingSessionExtraSettings);
            this.xtraTabPageWorkingSession.Controls.Add(this.workingSessionsPeriodControl);
            this.xtraTabPageWorkingSession.Controls.Add(this.unworkingSchedulesControl);
            this.xtraTabPageWorkingSession.Controls.Add(this.steadySalaryControl);
            this.xtraTabPageWorkingSession.Name = "xtraTabPageWorkingSession";
            // 
            // dateFormatSettingsControl
            // 
            resources.ApplyResources(this.dateFormatSettingsControl, "dateFormatSettingsControl");
            this.dateFormatSettingsControl.Name = "dateFormatSettingsControl";
            // 
            // workingSessionExtraSettings
            // 
            resources.ApplyResources(this.workingSessionExtraSettings, "workingSessionExtraSettings");
            this.workingSessionExtraSettings.Name = "workingSessionExtraSettings";
            this.workingSessionExtraSettings.ReadOnly = false;
            this.workingSessionExtraSettings.StrictDepartmentCheck = false;
            this.workingSessionExtraSettings.StrictScheduleCheck = false;
            // 
            // workingSessionsPeriodControl
            // 
            resources.ApplyResources(this.workingSessionsPeriodControl, "workingSessionsPeriodControl");
            this.workingSessionsPeriodControl.Name = "workingSessionsPeriodControl";
            this.workingSessionsPeriodControl.SalaryPeriodClosingDate = new System.DateTime(1, 1, 2, 0, 0, 0, 0);
            // 
            // unworkingSchedulesControl
            // 
            this.unworkingSchedulesControl.CreationScheduleType = null;
            resources.ApplyResources(this.unworkingSchedulesControl, "unworkingSchedulesControl");
            this.unworkingSchedulesControl.Name = "unworkingSchedulesControl";
            // 
            // steadySalaryControl
            // 
            resources.ApplyResources(this.steadySalaryControl, "steadySalaryControl");
            this.steadySalaryControl.EvaluateSteadySalaryByHoursAndRate = false;
            this.steadySalaryControl.Name = "steadySalaryControl";
            this.steadySalaryControl.WorkingHoursPerMonth = null;
            // 
            // xtraTabPageBudget
            // 
            resources.ApplyResources(this.xtraTabPageBudget, "xtraTabPageBudget");
            this.xtraTabPageBudget.Controls.Add(this.budgetAccountsTreeControl);
            this.xtraTabPageBudget.Name = "xtraTabPageBudget";
            // 
            // budgetAccountsTreeControl
            // 
            this.budgetAccountsTreeControl.CheckStates = ((System.Collections.Generic.IDictionary<System.Guid, System.Windows.Forms.CheckState>)(resources.GetObject("budgetAccountsTreeControl.CheckStates")));
            resources.ApplyResources(this.budgetAccountsTreeControl, "budgetAccountsTreeControl");
            this.budgetAccountsTreeControl.Name = "budgetAccountsTreeControl";
            this.budgetAccountsTreeControl.ReadOnly = false;
            // 
            // CorporationPropertyPage
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("CorporationPropertyPage.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Name = "CorporationPropertyPage";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.groupControlProps, 0);
            this.Controls.SetChildIndex(this.panelControlSettings, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSettings)).EndInit();
            this.panelControlSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlProps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCookingMap)).EndInit();
            this.groupControlCookingMap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLogo)).EndInit();
            this.groupControlLogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlLogo)).EndInit();
            this.layoutControlLogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlDep)).EndInit();
            this.xtraTabControlDep.ResumeLayout(false);
            this.xtraTabPageCommonSettings.ResumeLayout(false);
            this.xtraTabPageCommonSettings.PerformLayout();
            this.xtraTabPageDocumentSettings.ResumeLayout(false);
            this.xtraTabPageDocumentSettings.PerformLayout();
            this.xtraTabPageWorkingSession.ResumeLayout(false);
            this.xtraTabPageBudget.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
