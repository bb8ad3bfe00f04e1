using System.ComponentModel;

namespace Brarovo.UI.SalesAnalysis
{
    partial class SalesAnalysisRecommendationDialog
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesAnalysisRecommendationDialog));
            this.labelControlDish = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.buttonOk = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControlDish
            // 
            this.labelControlDish.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlDish.Appearance.Font")));
            this.labelControlDish.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlDish.Appearance.ForeColor")));
            this.labelControlDish.Appearance.Options.UseFont = true;
            this.labelControlDish.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControlDish, "labelControlDish");
            this.labelControlDish.Name = "labelControlDish";
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.labelControlDish, 0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Name = "buttonOk";
            // 
            // SalesAnalysisRecommendationDialog
            // 
            this.AcceptButton = this.buttonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.tableLayoutPanel);
            this.MinimizeBox = false;
            this.Name = "SalesAnalysisRecommendationDialog";
            this.ShowInTaskbar = false;
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelControlDish;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.SimpleButton buttonOk;
    }
}
