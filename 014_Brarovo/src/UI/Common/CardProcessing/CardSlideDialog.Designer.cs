namespace Brarovo.UI.Common.CardProcessing
{
	partial class CardSlideDialog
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

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CardSlideDialog));
			this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
			this.lblCardDialog = new DevExpress.XtraEditors.LabelControl();
			this.SuspendLayout();
			// 
			// sbCancel
			// 
			this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.sbCancel, "sbCancel");
			this.sbCancel.Name = "sbCancel";
			this.sbCancel.TabStop = false;
			// 
			// lblCardDialog
			// 
			this.lblCardDialog.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblCardDialog.Appearance.Font")));
			this.lblCardDialog.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblCardDialog.Appearance.ForeColor")));
			this.lblCardDialog.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblCardDialog.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
			this.lblCardDialog.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lblCardDialog.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			resources.ApplyResources(this.lblCardDialog, "lblCardDialog");
			this.lblCardDialog.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
			this.lblCardDialog.Name = "lblCardDialog";
			// 
			// CardSlideDialog
			// 
			this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("CardSlideDialog.Appearance.BackColor")));
			this.Appearance.Options.UseBackColor = true;
			this.CancelButton = this.sbCancel;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.sbCancel);
			this.Controls.Add(this.lblCardDialog);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CardSlideDialog";
			this.ResumeLayout(false);
		}

		private DevExpress.XtraEditors.SimpleButton sbCancel;
		private DevExpress.XtraEditors.LabelControl lblCardDialog;
	}
}
