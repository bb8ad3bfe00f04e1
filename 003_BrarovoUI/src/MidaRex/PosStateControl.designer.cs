namespace Brarovo.UI.MidaRex
{
    partial class PosStateControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl availableResult;
        private DevExpress.XtraEditors.LabelControl isOnlineResult;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private System.Windows.Forms.Label timeSinceLastExchange;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl rabbitMqAvailableResult;
        private DevExpress.XtraEditors.LabelControl isLastVersionResult;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.LinkLabel downloadPosLink;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PosStateControl));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.availableResult = new DevExpress.XtraEditors.LabelControl();
            this.isOnlineResult = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.rabbitMqAvailableResult = new DevExpress.XtraEditors.LabelControl();
            this.isLastVersionResult = new DevExpress.XtraEditors.LabelControl();
            this.downloadPosLink = new System.Windows.Forms.LinkLabel();
            this.timeSinceLastExchange = new System.Windows.Forms.Label();
            this.bindingSource = new System.Windows.Forms.BindingSource();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelControl4, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.availableResult, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.isOnlineResult, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelControl7, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl16, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelControl18, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.rabbitMqAvailableResult, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.isLastVersionResult, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.downloadPosLink, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.timeSinceLastExchange, 2, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // availableResult
            // 
            this.availableResult.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("availableResult.Appearance.ForeColor")));
            this.availableResult.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.availableResult, "availableResult");
            this.availableResult.Name = "availableResult";
            // 
            // isOnlineResult
            // 
            resources.ApplyResources(this.isOnlineResult, "isOnlineResult");
            this.isOnlineResult.Name = "isOnlineResult";
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // labelControl16
            // 
            resources.ApplyResources(this.labelControl16, "labelControl16");
            this.labelControl16.Name = "labelControl16";
            // 
            // labelControl18
            // 
            resources.ApplyResources(this.labelControl18, "labelControl18");
            this.labelControl18.Name = "labelControl18";
            // 
            // rabbitMqAvailableResult
            // 
            resources.ApplyResources(this.rabbitMqAvailableResult, "rabbitMqAvailableResult");
            this.rabbitMqAvailableResult.Name = "rabbitMqAvailableResult";
            // 
            // isLastVersionResult
            // 
            resources.ApplyResources(this.isLastVersionResult, "isLastVersionResult");
            this.isLastVersionResult.Name = "isLastVersionResult";
            // 
            // downloadPosLink
            // 
            resources.ApplyResources(this.downloadPosLink, "downloadPosLink");
            this.downloadPosLink.Name = "downloadPosLink";
            this.downloadPosLink.TabStop = true;
            this.downloadPosLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.downloadPosLink_LinkClicked);
            // 
            // timeSinceLastExchange
            // 
            resources.ApplyResources(this.timeSinceLastExchange, "timeSinceLastExchange");
            this.timeSinceLastExchange.Name = "timeSinceLastExchange";
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Brarovo.UI.MidaRex.PosStateModel);
            // 
            // PosStateControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.Name = "PosStateControl";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
