namespace Brarovo.UI.Foodcost
{
	partial class WhatIfPeriodPage
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelHeader;
        private DevExpress.XtraEditors.LabelControl labelPeriod;
        private System.Windows.Forms.TableLayoutPanel tableLayoutMain;
        private WorkingTime.SelectTimeControl periodControl;

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WhatIfPeriodPage));
            this.labelHeader = new DevExpress.XtraEditors.LabelControl();
            this.labelPeriod = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutMain = new System.Windows.Forms.TableLayoutPanel();
            this.periodControl = new Brarovo.UI.WorkingTime.SelectTimeControl();
            this.tableLayoutMain.SuspendLayout();
            this.SuspendLayout();

            // 
            // labelHeader
            // 
            resources.ApplyResources(this.labelHeader, "labelHeader");
            this.labelHeader.Appearance.Options.UseTextOptions = true;
            this.labelHeader.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelHeader.Name = "labelHeader";
            // 
            // labelPeriod
            // 
            resources.ApplyResources(this.labelPeriod, "labelPeriod");
            this.labelPeriod.Name = "labelPeriod";
            // 
            // tableLayoutMain
            // 
            resources.ApplyResources(this.tableLayoutMain, "tableLayoutMain");
            this.tableLayoutMain.Controls.Add(this.labelHeader, 1, 1);
            this.tableLayoutMain.Controls.Add(this.labelPeriod, 1, 3);
            this.tableLayoutMain.Controls.Add(this.periodControl, 1, 4);
            this.tableLayoutMain.Name = "tableLayoutMain";
            // 
            // periodControl
            // 
            resources.ApplyResources(this.periodControl, "periodControl");
            this.periodControl.Name = "periodControl";
            // 
            // WhatIfPeriodPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutMain);
            this.Name = "WhatIfPeriodPage";
            this.tableLayoutMain.ResumeLayout(false);
            this.tableLayoutMain.PerformLayout();
            this.ResumeLayout(false);

        }

		#endregion
	}
}
