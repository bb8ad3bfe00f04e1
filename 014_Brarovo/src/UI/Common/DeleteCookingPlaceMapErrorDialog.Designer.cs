namespace Brarovo.UI.Common
{
	partial class DeleteCookingPlaceMapErrorDialog
	{
		private System.ComponentModel.IContainer components;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeleteCookingPlaceMapErrorDialog));
			this.labelControlMessage1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControlMessage2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControlMessage3 = new DevExpress.XtraEditors.LabelControl();
			this.listBoxControl = new DevExpress.XtraEditors.ListBoxControl();
			this.OKButton = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.listBoxControl)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControlMessage1
			// 
			resources.ApplyResources(this.labelControlMessage1, "labelControlMessage1");
			this.labelControlMessage1.Name = "labelControlMessage1";
			// 
			// labelControlMessage2
			// 
			resources.ApplyResources(this.labelControlMessage2, "labelControlMessage2");
			this.labelControlMessage2.Name = "labelControlMessage2";
			// 
			// labelControlMessage3
			// 
			resources.ApplyResources(this.labelControlMessage3, "labelControlMessage3");
			this.labelControlMessage3.Name = "labelControlMessage3";
			// 
			// listBoxControl
			// 
			resources.ApplyResources(this.listBoxControl, "listBoxControl");
			this.listBoxControl.HorizontalScrollbar = true;
			this.listBoxControl.Name = "listBoxControl";
			// 
			// OKButton
			// 
			resources.ApplyResources(this.OKButton, "OKButton");
			this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OKButton.Name = "OKButton";
			// 
			// DeleteCookingPlaceMapErrorDialog
			// 
			this.AcceptButton = this.OKButton;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.OKButton);
			this.Controls.Add(this.listBoxControl);
			this.Controls.Add(this.labelControlMessage3);
			this.Controls.Add(this.labelControlMessage2);
			this.Controls.Add(this.labelControlMessage1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DeleteCookingPlaceMapErrorDialog";
			((System.ComponentModel.ISupportInitialize)(this.listBoxControl)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraEditors.LabelControl labelControlMessage1;
		private DevExpress.XtraEditors.LabelControl labelControlMessage2;
		private DevExpress.XtraEditors.LabelControl labelControlMessage3;
		private DevExpress.XtraEditors.ListBoxControl listBoxControl;
		private DevExpress.XtraEditors.SimpleButton OKButton;
	}
}
