namespace Brarovo.UI.SalesAnalysis
{
    partial class AnalysisGroupBoundsEditor
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelGroup1;
        private DevExpress.XtraEditors.LabelControl labelGroup2;
        private DevExpress.XtraEditors.LabelControl labelGroup3;
        private DevExpress.XtraEditors.SimpleButton buttonEdit;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalysisGroupBoundsEditor));
            this.labelGroup1 = new DevExpress.XtraEditors.LabelControl();
            this.labelGroup2 = new DevExpress.XtraEditors.LabelControl();
            this.labelGroup3 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelGroup1
            // 
            resources.ApplyResources(this.labelGroup1, "labelGroup1");
            this.labelGroup1.Name = "labelGroup1";
            // 
            // labelGroup2
            // 
            resources.ApplyResources(this.labelGroup2, "labelGroup2");
            this.labelGroup2.Name = "labelGroup2";
            // 
            // labelGroup3
            // 
            resources.ApplyResources(this.labelGroup3, "labelGroup3");
            this.labelGroup3.Name = "labelGroup3";
            // 
            // buttonEdit
            // 
            resources.ApplyResources(this.buttonEdit, "buttonEdit");
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // AnalysisGroupBoundsEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.labelGroup3);
            this.Controls.Add(this.labelGroup2);
            this.Controls.Add(this.labelGroup1);
            this.Name = "AnalysisGroupBoundsEditor";
            this.ResumeLayout(false);
        }
    }
}
