namespace Brarovo.UI.SalesAnalysis
{
    partial class AnalysisGroupBoundsDialog
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton buttonOk;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.LabelControl labelGroup3Bounds;
        private DevExpress.XtraEditors.LabelControl labelGroup2Bounds;
        private DevExpress.XtraEditors.LabelControl labelGroup1Bounds;
        private DevExpress.XtraEditors.TextEdit textEditGroup3Size;
        private DevExpress.XtraEditors.SpinEdit spinEditGroup2Size;
        private DevExpress.XtraEditors.SpinEdit spinEditGroup1Size;
        private DevExpress.XtraEditors.LabelControl labelGroup3;
        private DevExpress.XtraEditors.LabelControl labelGroup2;
        private DevExpress.XtraEditors.LabelControl labelGroup1;
        private DevExpress.XtraEditors.LabelControl labelGroupDescription1;
        private DevExpress.XtraEditors.LabelControl labelGroupDescription2;
        private DevExpress.XtraEditors.LabelControl labelGroupDescription3;
        private DevExpress.XtraEditors.LabelControl labelGroup1BoundsLabel;
        private DevExpress.XtraEditors.LabelControl labelGroup2BoundsLabel;
        private DevExpress.XtraEditors.LabelControl labelGroup3BoundsLabel;
        private DevExpress.XtraEditors.LabelControl groupControlGroup1;
        private DevExpress.XtraEditors.LabelControl groupControlGroup2;
        private DevExpress.XtraEditors.LabelControl groupControlGroup3;
        private System.Windows.Forms.ErrorProvider errorProvider;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalysisGroupBoundsDialog));
            this.buttonOk = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelGroup3Bounds = new DevExpress.XtraEditors.LabelControl();
            this.labelGroup2Bounds = new DevExpress.XtraEditors.LabelControl();
            this.labelGroup1Bounds = new DevExpress.XtraEditors.LabelControl();
            this.textEditGroup3Size = new DevExpress.XtraEditors.TextEdit();
            this.spinEditGroup2Size = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditGroup1Size = new DevExpress.XtraEditors.SpinEdit();
            this.labelGroup3 = new DevExpress.XtraEditors.LabelControl();
            this.labelGroup2 = new DevExpress.XtraEditors.LabelControl();
            this.labelGroup1 = new DevExpress.XtraEditors.LabelControl();
            this.labelGroup1BoundsLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelGroupDescription1 = new DevExpress.XtraEditors.LabelControl();
            this.labelGroup2BoundsLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelGroupDescription2 = new DevExpress.XtraEditors.LabelControl();
            this.labelGroup3BoundsLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelGroupDescription3 = new DevExpress.XtraEditors.LabelControl();
            this.groupControlGroup1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControlGroup2 = new DevExpress.XtraEditors.LabelControl();
            this.groupControlGroup3 = new DevExpress.XtraEditors.LabelControl();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.textEditGroup3Size.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditGroup2Size.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditGroup1Size.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.Name = "buttonOk";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            // 
            // labelGroup3Bounds
            // 
            this.labelGroup3Bounds.Appearance.Options.UseTextOptions = true;
            this.labelGroup3Bounds.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelGroup3Bounds.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.labelGroup3Bounds, "labelGroup3Bounds");
            this.labelGroup3Bounds.Name = "labelGroup3Bounds";
            // 
            // labelGroup2Bounds
            // 
            this.labelGroup2Bounds.Appearance.Options.UseTextOptions = true;
            this.labelGroup2Bounds.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelGroup2Bounds.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.labelGroup2Bounds, "labelGroup2Bounds");
            this.labelGroup2Bounds.Name = "labelGroup2Bounds";
            // 
            // labelGroup1Bounds
            // 
            this.labelGroup1Bounds.Appearance.Options.UseTextOptions = true;
            this.labelGroup1Bounds.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelGroup1Bounds.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.labelGroup1Bounds, "labelGroup1Bounds");
            this.labelGroup1Bounds.Name = "labelGroup1Bounds";
            // 
            // textEditGroup3Size
            // 
            resources.ApplyResources(this.textEditGroup3Size, "textEditGroup3Size");
            this.textEditGroup3Size.Name = "textEditGroup3Size";
            this.textEditGroup3Size.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditGroup3Size.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // 
            // spinEditGroup2Size
            // 
            resources.ApplyResources(this.spinEditGroup2Size, "spinEditGroup2Size");
            this.spinEditGroup2Size.Name = "spinEditGroup2Size";
            this.spinEditGroup2Size.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditGroup2Size.Properties.Buttons"))))});
            this.spinEditGroup2Size.Properties.IsFloatValue = false;
            this.spinEditGroup2Size.Properties.Mask.EditMask = resources.GetString("spinEditGroup2Size.Properties.Mask.EditMask");
            this.spinEditGroup2Size.Properties.MaxValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinEditGroup2Size.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinEditGroup2Size.EditValueChanged += new System.EventHandler(this.spinEditGroup2Size_EditValueChanged);
            // 
            // spinEditGroup1Size
            // 
            resources.ApplyResources(this.spinEditGroup1Size, "spinEditGroup1Size");
            this.spinEditGroup1Size.Name = "spinEditGroup1Size";
            this.spinEditGroup1Size.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditGroup1Size.Properties.Buttons"))))});
            this.spinEditGroup1Size.Properties.IsFloatValue = false;
            this.spinEditGroup1Size.Properties.Mask.EditMask = resources.GetString("spinEditGroup1Size.Properties.Mask.EditMask");
            this.spinEditGroup1Size.Properties.MaxValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinEditGroup1Size.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinEditGroup1Size.EditValueChanged += new System.EventHandler(this.spinEditGroup1Size_EditValueChanged);
            // 
            // labelGroup3
            // 
            this.labelGroup3.Appearance.Options.UseTextOptions = true;
            this.labelGroup3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelGroup3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.labelGroup3, "labelGroup3");
            this.labelGroup3.Name = "labelGroup3";
            // 
            // labelGroup2
            // 
            this.labelGroup2.Appearance.Options.UseTextOptions = true;
            this.labelGroup2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelGroup2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.labelGroup2, "labelGroup2");
            this.labelGroup2.Name = "labelGroup2";
            // 
            // labelGroup1
            // 
            this.labelGroup1.Appearance.Options.UseTextOptions = true;
            this.labelGroup1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelGroup1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.labelGroup1, "labelGroup1");
            this.labelGroup1.Name = "labelGroup1";
            // 
            // labelGroup1BoundsLabel
            // 
            this.labelGroup1BoundsLabel.Appearance.Options.UseTextOptions = true;
            this.labelGroup1BoundsLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelGroup1BoundsLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.labelGroup1BoundsLabel, "labelGroup1BoundsLabel");
            this.labelGroup1BoundsLabel.Name = "labelGroup1BoundsLabel";
            // 
            // labelGroupDescription1
            // 
            this.labelGroupDescription1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelGroupDescription1.Appearance.Font")));
            this.labelGroupDescription1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelGroupDescription1, "labelGroupDescription1");
            this.labelGroupDescription1.Name = "labelGroupDescription1";
            // 
            // labelGroup2BoundsLabel
            // 
            this.labelGroup2BoundsLabel.Appearance.Options.UseTextOptions = true;
            this.labelGroup2BoundsLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelGroup2BoundsLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.labelGroup2BoundsLabel, "labelGroup2BoundsLabel");
            this.labelGroup2BoundsLabel.Name = "labelGroup2BoundsLabel";
            // 
            // labelGroupDescription2
            // 
            this.labelGroupDescription2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelGroupDescription2.Appearance.Font")));
            this.labelGroupDescription2.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelGroupDescription2, "labelGroupDescription2");
            this.labelGroupDescription2.Name = "labelGroupDescription2";
            // 
            // labelGroup3BoundsLabel
            // 
            this.labelGroup3BoundsLabel.Appearance.Options.UseTextOptions = true;
            this.labelGroup3BoundsLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelGroup3BoundsLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.labelGroup3BoundsLabel, "labelGroup3BoundsLabel");
            this.labelGroup3BoundsLabel.Name = "labelGroup3BoundsLabel";
            // 
            // labelGroupDescription3
            // 
            this.labelGroupDescription3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelGroupDescription3.Appearance.Font")));
            this.labelGroupDescription3.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelGroupDescription3, "labelGroupDescription3");
            this.labelGroupDescription3.Name = "labelGroupDescription3";
            // 
            // groupControlGroup1
            // 
            this.groupControlGroup1.Appearance.Options.UseTextOptions = true;
            this.groupControlGroup1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.groupControlGroup1, "groupControlGroup1");
            this.groupControlGroup1.Name = "groupControlGroup1";
            // 
            // groupControlGroup2
            // 
            this.groupControlGroup2.Appearance.Options.UseTextOptions = true;
            this.groupControlGroup2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.groupControlGroup2, "groupControlGroup2");
            this.groupControlGroup2.Name = "groupControlGroup2";
            // 
            // groupControlGroup3
            // 
            this.groupControlGroup3.Appearance.Options.UseTextOptions = true;
            this.groupControlGroup3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.groupControlGroup3, "groupControlGroup3");
            this.groupControlGroup3.Name = "groupControlGroup3";
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // AnalysisGroupBoundsDialog
            // 
            this.AcceptButton = this.buttonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.labelGroup3BoundsLabel);
            this.Controls.Add(this.labelGroupDescription3);
            this.Controls.Add(this.labelGroup2BoundsLabel);
            this.Controls.Add(this.textEditGroup3Size);
            this.Controls.Add(this.labelGroup3);
            this.Controls.Add(this.labelGroupDescription2);
            this.Controls.Add(this.labelGroup3Bounds);
            this.Controls.Add(this.labelGroup1BoundsLabel);
            this.Controls.Add(this.spinEditGroup2Size);
            this.Controls.Add(this.labelGroupDescription1);
            this.Controls.Add(this.labelGroup2);
            this.Controls.Add(this.labelGroup2Bounds);
            this.Controls.Add(this.spinEditGroup1Size);
            this.Controls.Add(this.labelGroup1);
            this.Controls.Add(this.labelGroup1Bounds);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.groupControlGroup1);
            this.Controls.Add(this.groupControlGroup2);
            this.Controls.Add(this.groupControlGroup3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AnalysisGroupBoundsDialog";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.textEditGroup3Size.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditGroup2Size.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditGroup1Size.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
