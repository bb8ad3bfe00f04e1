namespace Brarovo.UI.Common
{
    partial class BrarovoRefreshOkCancelApplyPanel
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrarovoRefreshOkCancelApplyPanel));
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.buttonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.panelOkCancelApply = new BrarovoOkCancelApplyPanel();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.buttonRefresh, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.panelOkCancelApply, 1, 0);
            this.tableLayoutPanel.MaximumSize = new System.Drawing.Size(544, 29);
            this.tableLayoutPanel.MinimumSize = new System.Drawing.Size(544, 29);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // buttonRefresh
            // 
            resources.ApplyResources(this.buttonRefresh, "buttonRefresh");
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // panelOkCancelApply
            // 
            resources.ApplyResources(this.panelOkCancelApply, "panelOkCancelApply");
            this.panelOkCancelApply.MaximumSize = new System.Drawing.Size(408, 29);
            this.panelOkCancelApply.MinimumSize = new System.Drawing.Size(408, 29);
            this.panelOkCancelApply.Name = "panelOkCancelApply";
            // 
            // BrarovoRefreshOkCancelApplyPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.MaximumSize = new System.Drawing.Size(544, 29);
            this.MinimumSize = new System.Drawing.Size(544, 29);
            this.Name = "BrarovoRefreshOkCancelApplyPanel";
            this.tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.SimpleButton buttonRefresh;
        private BrarovoOkCancelApplyPanel panelOkCancelApply;
    }
}
