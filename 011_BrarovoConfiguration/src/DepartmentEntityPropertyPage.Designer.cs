using System.ComponentModel;

namespace Brarovo.Configuration
{
    partial class DepartmentEntityPropertyPage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Brarovo.Configuration.DepartmentEntityPropertyPage));
            this.comboBoxEntity = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.groupControlCookingMap = new DevExpress.XtraEditors.GroupControl();
            this.writeOffPlaceMap = new Brarovo.Configuration.WriteOffPlaceMap();
            this.accountingPropertiesControl = new Brarovo.Configuration.AccountingPropertiesControl();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageWriteOff = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageDocumentSettings = new DevExpress.XtraTab.XtraTabPage();
            this.verificationActAccountsSettingsControl = new Brarovo.UI.Common.Controls.Corporation.VerificationActAccounts.VerificationActAccountsSettingsControl();
            this.invoiceDistributionAlgorithmSettingGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxDefaultDistributionAlgorithm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.closePeriodSettingsCtrl1 = new ClosePeriodSettingsCtrl();
            this.xtraTabPageNotificationSettings = new DevExpress.XtraTab.XtraTabPage();
            this.daysWithoutSalesLimitCtrl = new Brarovo.Configuration.Restaurant.ErrorMesageConfigurations.DaysWithoutSalesLimitCtrl();
            this.xtraTabPageEgaisSettings = new DevExpress.XtraTab.XtraTabPage();
            this.egaisConnectionSettingsPage = new Brarovo.UI.Common.Egais.EgaisConnectionSettingsPage();
            this.xtraTabPageDepartmentSchedule = new DevExpress.XtraTab.XtraTabPage();
            this.departmentScheduleControl = new Brarovo.UI.Common.DepartmentSchedule.DepartmentScheduleControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSettings)).BeginInit();
            this.panelControlSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlProps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEntity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCookingMap)).BeginInit();
            this.groupControlCookingMap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPageWriteOff.SuspendLayout();
            this.xtraTabPageDocumentSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceDistributionAlgorithmSettingGroupControl)).BeginInit();
            this.invoiceDistributionAlgorithmSettingGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxDefaultDistributionAlgorithm.Properties)).BeginInit();
            this.xtraTabPageNotificationSettings.SuspendLayout();
            this.xtraTabPageEgaisSettings.SuspendLayout();
            this.xtraTabPageDepartmentSchedule.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlSettings
            // 
            resources.ApplyResources(this.panelControlSettings, "panelControlSettings");
            this.panelControlSettings.Controls.Add(this.xtraTabControl);
            // 
            // groupControlProps
            // 
            resources.ApplyResources(this.groupControlProps, "groupControlProps");
            // 
            // comboBoxEntity
            // 
            this.comboBoxEntity.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.comboBoxEntity.AutoComplete = false;
            resources.ApplyResources(this.comboBoxEntity, "comboBoxEntity");
            this.comboBoxEntity.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEntity.Buttons"))))});
            this.comboBoxEntity.DropDownRows = 8;
            this.comboBoxEntity.Name = "comboBoxEntity";
            this.comboBoxEntity.Sorted = true;
            this.comboBoxEntity.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // groupControlCookingMap
            // 
            resources.ApplyResources(this.groupControlCookingMap, "groupControlCookingMap");
            this.groupControlCookingMap.Controls.Add(this.writeOffPlaceMap);
            this.groupControlCookingMap.Name = "groupControlCookingMap";
            // 
            // writeOffPlaceMap
            // 
            resources.ApplyResources(this.writeOffPlaceMap, "writeOffPlaceMap");
            this.writeOffPlaceMap.Name = "writeOffPlaceMap";
            // 
            // accountingPropertiesControl
            // 
            resources.ApplyResources(this.accountingPropertiesControl, "accountingPropertiesControl");
            this.accountingPropertiesControl.Name = "accountingPropertiesControl";
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTabControl.Appearance.BackColor")));
            this.xtraTabControl.Appearance.Options.UseBackColor = true;
            this.xtraTabControl.AppearancePage.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTabControl.AppearancePage.PageClient.BackColor")));
            this.xtraTabControl.AppearancePage.PageClient.Options.UseBackColor = true;
            resources.ApplyResources(this.xtraTabControl, "xtraTabControl");
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPageWriteOff;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageWriteOff,
            this.xtraTabPageDocumentSettings,
            this.xtraTabPageNotificationSettings,
            this.xtraTabPageEgaisSettings,
            this.xtraTabPageDepartmentSchedule});
            // 
            // xtraTabPageWriteOff
            // 
            resources.ApplyResources(this.xtraTabPageWriteOff, "xtraTabPageWriteOff");
            this.xtraTabPageWriteOff.Controls.Add(this.groupControlCookingMap);
            this.xtraTabPageWriteOff.Name = "xtraTabPageWriteOff";
            // 
            // xtraTabPageDocumentSettings
            // 
            resources.ApplyResources(this.xtraTabPageDocumentSettings, "xtraTabPageDocumentSettings");
            this.xtraTabPageDocumentSettings.Controls.Add(this.verificationActAccountsSettingsControl);
            this.xtraTabPageDocumentSettings.Controls.Add(this.invoiceDistributionAlgorithmSettingGroupControl);
            this.xtraTabPageDocumentSettings.Controls.Add(this.closePeriodSettingsCtrl1);
            this.xtraTabPageDocumentSettings.Controls.Add(this.accountingPropertiesControl);
            this.xtraTabPageDocumentSettings.Name = "xtraTabPageDocumentSettings";
            // 
            // verificationActAccountsSettingsControl
            // 
            resources.ApplyResources(this.verificationActAccountsSettingsControl, "verificationActAccountsSettingsControl");
            this.verificationActAccountsSettingsControl.Name = "verificationActAccountsSettingsControl";
            this.verificationActAccountsSettingsControl.Changed += new System.EventHandler(this.verificationActAccountsSettingsControl_Changed);
            // 
            // invoiceDistributionAlgorithmSettingGroupControl
            // 
            resources.ApplyResources(this.invoiceDistributionAlgorithmSettingGroupControl, "invoiceDistributionAlgorithmSettingGroupControl");
            this.invoiceDistributionAlgorithmSettingGroupControl.Controls.Add(this.comboBoxDefaultDistributionAlgorithm);
            this.invoiceDistributionAlgorithmSettingGroupControl.Name = "invoiceDistributionAlgorithmSettingGroupControl";
            // 
            // comboBoxDefaultDistributionAlgorithm
            // 
            resources.ApplyResources(this.comboBoxDefaultDistributionAlgorithm, "comboBoxDefaultDistributionAlgorithm");
            this.comboBoxDefaultDistributionAlgorithm.Name = "comboBoxDefaultDistributionAlgorithm";
            this.comboBoxDefaultDistributionAlgorithm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxDefaultDistributionAlgorithm.Properties.Buttons"))))});
            this.comboBoxDefaultDistributionAlgorithm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxDefaultDistributionAlgorithm.EditValueChanged += new System.EventHandler(this.comboBoxDefaultDistributionAlgorithm_EditValueChanged);
            // 
            // closePeriodSettingsCtrl1
            // 
            resources.ApplyResources(this.closePeriodSettingsCtrl1, "closePeriodSettingsCtrl1");
            this.closePeriodSettingsCtrl1.Name = "closePeriodSettingsCtrl1";
            this.closePeriodSettingsCtrl1.PeriodCloseDate = null;
            this.closePeriodSettingsCtrl1.PeriodClosingDate = null;
            this.closePeriodSettingsCtrl1.SchedulerPeriodClosingDate = null;
            this.closePeriodSettingsCtrl1.SchedulerPeriodPlannedDate = new System.DateTime(0L);
            this.closePeriodSettingsCtrl1.UsePeriodClosingDate = false;
            // 
            // xtraTabPageNotificationSettings
            // 
            resources.ApplyResources(this.xtraTabPageNotificationSettings, "xtraTabPageNotificationSettings");
            this.xtraTabPageNotificationSettings.Controls.Add(this.daysWithoutSalesLimitCtrl);
            this.xtraTabPageNotificationSettings.Name = "xtraTabPageNotificationSettings";
            // 
            // daysWithoutSalesLimitCtrl
            // 
            resources.ApplyResources(this.daysWithoutSalesLimitCtrl, "daysWithoutSalesLimitCtrl");
            this.daysWithoutSalesLimitCtrl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("daysWithoutSalesLimitCtrl.Appearance.BackColor")));
            this.daysWithoutSalesLimitCtrl.Appearance.Options.UseBackColor = true;
            this.daysWithoutSalesLimitCtrl.DaysWithoutSalesLimit = null;
            this.daysWithoutSalesLimitCtrl.Name = "daysWithoutSalesLimitCtrl";
            // 
            // xtraTabPageEgaisSettings
            // 
            resources.ApplyResources(this.xtraTabPageEgaisSettings, "xtraTabPageEgaisSettings");
            this.xtraTabPageEgaisSettings.Controls.Add(this.egaisConnectionSettingsPage);
            this.xtraTabPageEgaisSettings.Name = "xtraTabPageEgaisSettings";
            this.xtraTabPageEgaisSettings.PageVisible = false;
            // 
            // egaisConnectionSettingsPage
            // 
            resources.ApplyResources(this.egaisConnectionSettingsPage, "egaisConnectionSettingsPage");
            this.egaisConnectionSettingsPage.Name = "egaisConnectionSettingsPage";
            // 
            // xtraTabPageDepartmentSchedule
            // 
            resources.ApplyResources(this.xtraTabPageDepartmentSchedule, "xtraTabPageDepartmentSchedule");
            this.xtraTabPageDepartmentSchedule.Controls.Add(this.departmentScheduleControl);
            this.xtraTabPageDepartmentSchedule.Name = "xtraTabPageDepartmentSchedule";
            // 
            // departmentScheduleControl
            // 
            resources.ApplyResources(this.departmentScheduleControl, "departmentScheduleControl");
            this.departmentScheduleControl.Name = "departmentScheduleControl";
            // 
            // DepartmentEntityPropertyPage
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("DepartmentEntityPropertyPage.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Name = "DepartmentEntityPropertyPage";
            this.Controls.SetChildIndex(this.groupControlProps, 0);
            this.Controls.SetChildIndex(this.panelControlSettings, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSettings)).EndInit();
            this.panelControlSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlProps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEntity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCookingMap)).EndInit();
            this.groupControlCookingMap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPageWriteOff.ResumeLayout(false);
            this.xtraTabPageDocumentSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.invoiceDistributionAlgorithmSettingGroupControl)).EndInit();
            this.invoiceDistributionAlgorithmSettingGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxDefaultDistributionAlgorithm.Properties)).EndInit();
            this.xtraTabPageNotificationSettings.ResumeLayout(false);
            this.xtraTabPageEgaisSettings.ResumeLayout(false);
            this.xtraTabPageEgaisSettings.PerformLayout();
            this.xtraTabPageDepartmentSchedule.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboBoxEntity;
        protected DevExpress.XtraEditors.GroupControl groupControlCookingMap;
        protected WriteOffPlaceMap writeOffPlaceMap;
        protected AccountingPropertiesControl accountingPropertiesControl;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWriteOff;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDocumentSettings;
        private ClosePeriodSettingsCtrl closePeriodSettingsCtrl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageNotificationSettings;
        protected Restaurant.ErrorMesageConfigurations.DaysWithoutSalesLimitCtrl daysWithoutSalesLimitCtrl;
        protected DevExpress.XtraTab.XtraTabPage xtraTabPageEgaisSettings;
        protected Brarovo.UI.Common.Egais.EgaisConnectionSettingsPage egaisConnectionSettingsPage;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDepartmentSchedule;
        protected Brarovo.UI.Common.DepartmentSchedule.DepartmentScheduleControl departmentScheduleControl;
        private DevExpress.XtraEditors.GroupControl invoiceDistributionAlgorithmSettingGroupControl;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxDefaultDistributionAlgorithm;
        private UI.Common.Controls.Corporation.VerificationActAccounts.VerificationActAccountsSettingsControl verificationActAccountsSettingsControl;
    }
}
