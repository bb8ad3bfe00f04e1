namespace Brarovo.Configuration.DeliverySettings.DeliveryRestrictionsEditor {
	partial class DeliveryZonesImportForm {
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeliveryZonesImportForm));
			this.btnSave = new DevExpress.XtraEditors.SimpleButton();
			this.btnCacncel = new DevExpress.XtraEditors.SimpleButton();
			this.btcChooseFile = new DevExpress.XtraEditors.SimpleButton();
			this.textEditFilePath = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.checkEditRecreate = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditAdd = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.textEditFilePath.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditRecreate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditAdd.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// btnSave
			// 
			resources.ApplyResources(this.btnSave, "btnSave");
			this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnSave.Name = "btnSave";
			// 
			// btnCacncel
			// 
			resources.ApplyResources(this.btnCacncel, "btnCacncel");
			this.btnCacncel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCacncel.Name = "btnCacncel";
			// 
			// btcChooseFile
			// 
			resources.ApplyResources(this.btcChooseFile, "btcChooseFile");
			this.btcChooseFile.Name = "btcChooseFile";
			this.btcChooseFile.Click += new System.EventHandler(this.btcChooseFile_Click);
			// 
			// textEditFilePath
			// 
			resources.ApplyResources(this.textEditFilePath, "textEditFilePath");
			this.textEditFilePath.Name = "textEditFilePath";
			// 
			// labelControl1
			// 
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			// 
			// checkEditRecreate
			// 
			resources.ApplyResources(this.checkEditRecreate, "checkEditRecreate");
			this.checkEditRecreate.Name = "checkEditRecreate";
			this.checkEditRecreate.Properties.Caption = resources.GetString("checkEditRecreate.Properties.Caption");
			this.checkEditRecreate.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.checkEditRecreate.Properties.RadioGroupIndex = 1;
			// 
			// checkEditAdd
			// 
			resources.ApplyResources(this.checkEditAdd, "checkEditAdd");
			this.checkEditAdd.Name = "checkEditAdd";
			this.checkEditAdd.Properties.Caption = resources.GetString("checkEditAdd.Properties.Caption");
			this.checkEditAdd.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.checkEditAdd.Properties.RadioGroupIndex = 1;
			this.checkEditAdd.TabStop = false;
			// 
			// DeliveryZonesImportForm
			// 
			this.AcceptButton = this.btnSave;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCacncel;
			this.Controls.Add(this.checkEditAdd);
			this.Controls.Add(this.checkEditRecreate);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.textEditFilePath);
			this.Controls.Add(this.btcChooseFile);
			this.Controls.Add(this.btnCacncel);
			this.Controls.Add(this.btnSave);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DeliveryZonesImportForm";
			this.ShowIcon = false;
			((System.ComponentModel.ISupportInitialize)(this.textEditFilePath.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditRecreate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditAdd.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		private DevExpress.XtraEditors.SimpleButton btnSave;
		private DevExpress.XtraEditors.SimpleButton btnCacncel;
		private DevExpress.XtraEditors.SimpleButton btcChooseFile;
		private DevExpress.XtraEditors.TextEdit textEditFilePath;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.CheckEdit checkEditRecreate;
		private DevExpress.XtraEditors.CheckEdit checkEditAdd;
	}
}
