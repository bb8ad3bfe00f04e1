namespace Brarovo.UI.Common.Schedules
{
    partial class ScheduleEditControl
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduleEditControl));
            this.periodsScheduleCtrl = new Brarovo.UI.Common.Controls.PeriodsScheduleCtrl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lblScheduleName = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // periodsScheduleCtrl
            // 
            resources.ApplyResources(this.periodsScheduleCtrl, "periodsScheduleCtrl");
            this.periodsScheduleCtrl.Name = "periodsScheduleCtrl";
            this.periodsScheduleCtrl.NewItemRowVisible = true;
            this.periodsScheduleCtrl.TreatNoRecordsAsError = true;
            this.periodsScheduleCtrl.OnChanged += new System.EventHandler(this.periodsScheduleCtrl_OnChanged);
            // 
            // txtName
            // 
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            this.txtName.Properties.MaxLength = 255;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // lblScheduleName
            // 
            resources.ApplyResources(this.lblScheduleName, "lblScheduleName");
            this.lblScheduleName.Name = "lblScheduleName";
            // 
            // ScheduleEditControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblScheduleName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.periodsScheduleCtrl);
            this.Name = "ScheduleEditControl";
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Brarovo.UI.Common.Controls.PeriodsScheduleCtrl periodsScheduleCtrl;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl lblScheduleName;
    }
}
