using System.ComponentModel;
using System.Windows.Forms;

namespace Brarovo.Configuration
{
    partial class AccountingSettingsView
    {
        #region Component Designer generated code

        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel;
        private AccountingSettings accountingSettings;
        private UI.Common.BrarovoRefreshOkCancelApplyPanel brarovoRefreshOkCancelApplyPanel;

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
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountingSettingsView));
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.brarovoRefreshOkCancelApplyPanel = new Brarovo.UI.Common.BrarovoRefreshOkCancelApplyPanel();
            this.accountingSettings = new Brarovo.Configuration.AccountingSettings();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.accountingSettings, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.brarovoRefreshOkCancelApplyPanel, 0, 1);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // brarovoRefreshOkCancelApplyPanel
            // 
            resources.ApplyResources(this.brarovoRefreshOkCancelApplyPanel, "brarovoRefreshOkCancelApplyPanel");
            this.brarovoRefreshOkCancelApplyPanel.Name = "brarovoRefreshOkCancelApplyPanel";
            this.brarovoRefreshOkCancelApplyPanel.SetRefreshButtonBold = false;
            // 
            // accountingSettings
            // 
            resources.ApplyResources(this.accountingSettings, "accountingSettings");
            this.accountingSettings.Name = "accountingSettings";
            this.accountingSettings.Changed += new System.EventHandler(accountingSettings_SettingsValueChanged);
            // 
            // AccountingSettingsView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.DoubleBuffered = true;
            this.Name = "AccountingSettingsView";
            this.tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
