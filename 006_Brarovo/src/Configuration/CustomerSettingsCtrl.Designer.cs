namespace Brarovo.Configuration {
    partial class CustomerSettingsCtrl {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControlAccounts;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.CheckEdit checkEditRecivesNotifications;
        private DevExpress.XtraEditors.CheckEdit checkEditRequestPersonalDataConsent;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerSettingsCtrl));
            this.groupControlAccounts = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.checkEditRecivesNotifications = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRequestPersonalDataConsent = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAccounts)).BeginInit();
            this.groupControlAccounts.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecivesNotifications.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRequestPersonalDataConsent.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlAccounts
            // 
            resources.ApplyResources(this.groupControlAccounts, "groupControlAccounts");
            this.groupControlAccounts.Controls.Add(this.tableLayoutPanel1);
            this.groupControlAccounts.Name = "groupControlAccounts";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.checkEditRecivesNotifications, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.checkEditRequestPersonalDataConsent, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // checkEditRecivesNotifications
            // 
            resources.ApplyResources(this.checkEditRecivesNotifications, "checkEditRecivesNotifications");
            this.checkEditRecivesNotifications.Name = "checkEditRecivesNotifications";
            this.checkEditRecivesNotifications.Properties.Caption = resources.GetString("checkEditRecivesNotifications.Properties.Caption");
            this.checkEditRecivesNotifications.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // checkEditRequestPersonalDataConsent
            // 
            resources.ApplyResources(this.checkEditRequestPersonalDataConsent, "checkEditRequestPersonalDataConsent");
            this.checkEditRequestPersonalDataConsent.Name = "checkEditRequestPersonalDataConsent";
            this.checkEditRequestPersonalDataConsent.Properties.Caption = resources.GetString("checkEditRequestPersonalDataConsent.Properties.Caption");
            this.checkEditRequestPersonalDataConsent.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // CustomerSettingsCtrl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlAccounts);
            this.Name = "CustomerSettingsCtrl";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAccounts)).EndInit();
            this.groupControlAccounts.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecivesNotifications.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRequestPersonalDataConsent.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
