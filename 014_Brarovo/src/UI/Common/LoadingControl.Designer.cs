using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Drawing;

namespace Brarovo.UI.Common {
	partial class LoadingControl {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoadingControl));
			this.labelInformation = new DevExpress.XtraEditors.LabelControl();
			this.progressBarMarquee = new DevExpress.XtraEditors.MarqueeProgressBarControl();
			this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
			this.labelDoing = new DevExpress.XtraEditors.LabelControl();
			this.sbClose = new DevExpress.XtraEditors.SimpleButton();
			this.tableLayoutPanelCancel = new System.Windows.Forms.TableLayoutPanel();
			((System.ComponentModel.ISupportInitialize)(this.progressBarMarquee.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
			this.tableLayoutPanelCancel.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelInformation
			// 
			this.labelInformation.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelInformation.Appearance.Font")));
			this.labelInformation.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelInformation.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelInformation.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			resources.ApplyResources(this.labelInformation, "labelInformation");
			this.labelInformation.Name = "labelInformation";
			// 
			// progressBarMarquee
			// 
			resources.ApplyResources(this.progressBarMarquee, "progressBarMarquee");
			this.progressBarMarquee.Name = "progressBarMarquee";
			this.progressBarMarquee.Properties.AllowFocused = false;
			// 
			// progressBar
			// 
			resources.ApplyResources(this.progressBar, "progressBar");
			this.progressBar.Name = "progressBar";
			this.progressBar.Properties.AllowFocused = false;
			this.progressBar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			// 
			// labelDoing
			// 
			resources.ApplyResources(this.labelDoing, "labelDoing");
			this.labelDoing.Name = "labelDoing";
			// 
			// sbClose
			// 
			resources.ApplyResources(this.sbClose, "sbClose");
			this.sbClose.Name = "sbClose";
			// 
			// tableLayoutPanelCancel
			// 
			resources.ApplyResources(this.tableLayoutPanelCancel, "tableLayoutPanelCancel");
			this.tableLayoutPanelCancel.Controls.Add(this.sbClose, 1, 0);
			this.tableLayoutPanelCancel.Name = "tableLayoutPanelCancel";
			// 
			// LoadingControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanelCancel);
			this.Controls.Add(this.labelDoing);
			this.Controls.Add(this.labelInformation);
			this.Controls.Add(this.progressBar);
			this.Controls.Add(this.progressBarMarquee);
			this.Name = "LoadingControl";
			((System.ComponentModel.ISupportInitialize)(this.progressBarMarquee.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
			this.tableLayoutPanelCancel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private LabelControl labelInformation;

		private MarqueeProgressBarControl progressBarMarquee;
		private ProgressBarControl progressBar;
		private LabelControl labelDoing;
		private SimpleButton sbClose;
		private TableLayoutPanel tableLayoutPanelCancel;
	}
}
