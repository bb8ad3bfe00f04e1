namespace Brarovo.Configuration {
	partial class InvoiceSettingsCtrl {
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceSettingsCtrl));
			this.groupControl = new DevExpress.XtraEditors.GroupControl();
			this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.checkEditIncomingInvoiceIsInvoiceRequired = new DevExpress.XtraEditors.CheckEdit();
			this.labelAlgorithm = new DevExpress.XtraEditors.LabelControl();
			this.checkEditUseSupplierProducts = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditSubstituteSalePrices = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditSubstituteLastStore = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditSubstituteLastDate = new DevExpress.XtraEditors.CheckEdit();
			this.comboBoxDefaultDistributionAlgorithm = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
			this.groupControl.SuspendLayout();
			this.tableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditIncomingInvoiceIsInvoiceRequired.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditUseSupplierProducts.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditSubstituteSalePrices.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditSubstituteLastStore.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditSubstituteLastDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxDefaultDistributionAlgorithm.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// groupControl
			// 
			this.groupControl.AppearanceCaption.Options.UseTextOptions = true;
			this.groupControl.AppearanceCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
			this.groupControl.Controls.Add(this.tableLayoutPanel);
			resources.ApplyResources(this.groupControl, "groupControl");
			this.groupControl.Name = "groupControl";
			// 
			// tableLayoutPanel
			// 
			resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
			this.tableLayoutPanel.Controls.Add(this.checkEditIncomingInvoiceIsInvoiceRequired, 0, 4);
			this.tableLayoutPanel.Controls.Add(this.labelAlgorithm, 1, 0);
			this.tableLayoutPanel.Controls.Add(this.checkEditUseSupplierProducts, 0, 3);
			this.tableLayoutPanel.Controls.Add(this.checkEditSubstituteSalePrices, 0, 0);
			this.tableLayoutPanel.Controls.Add(this.checkEditSubstituteLastStore, 0, 2);
			this.tableLayoutPanel.Controls.Add(this.checkEditSubstituteLastDate, 0, 1);
			this.tableLayoutPanel.Controls.Add(this.comboBoxDefaultDistributionAlgorithm, 1, 2);
			this.tableLayoutPanel.Name = "tableLayoutPanel";
			// 
			// checkEditIncomingInvoiceIsInvoiceRequired
			// 
			resources.ApplyResources(this.checkEditIncomingInvoiceIsInvoiceRequired, "checkEditIncomingInvoiceIsInvoiceRequired");
			this.checkEditIncomingInvoiceIsInvoiceRequired.Name = "checkEditIncomingInvoiceIsInvoiceRequired";
			this.checkEditIncomingInvoiceIsInvoiceRequired.Properties.Caption = resources.GetString("checkEditIncomingInvoiceIsInvoiceRequired.Properties.Caption");
			this.checkEditIncomingInvoiceIsInvoiceRequired.EditValueChanged += new System.EventHandler(this.check_CheckedChanged);
			// 
			// labelAlgorithm
			// 
			this.labelAlgorithm.Appearance.Options.UseTextOptions = true;
			this.labelAlgorithm.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
			this.labelAlgorithm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			resources.ApplyResources(this.labelAlgorithm, "labelAlgorithm");
			this.labelAlgorithm.Name = "labelAlgorithm";
			this.tableLayoutPanel.SetRowSpan(this.labelAlgorithm, 2);
			// 
			// checkEditUseSupplierProducts
			// 
			resources.ApplyResources(this.checkEditUseSupplierProducts, "checkEditUseSupplierProducts");
			this.checkEditUseSupplierProducts.Name = "checkEditUseSupplierProducts";
			this.checkEditUseSupplierProducts.Properties.Caption = resources.GetString("checkEditUseSupplierProducts.Properties.Caption");
			this.checkEditUseSupplierProducts.EditValueChanged += new System.EventHandler(this.check_CheckedChanged);
			// 
			// checkEditSubstituteSalePrices
			// 
			resources.ApplyResources(this.checkEditSubstituteSalePrices, "checkEditSubstituteSalePrices");
			this.checkEditSubstituteSalePrices.Name = "checkEditSubstituteSalePrices";
			this.checkEditSubstituteSalePrices.Properties.Caption = resources.GetString("checkEditSubstituteSalePrices.Properties.Caption");
			this.checkEditSubstituteSalePrices.EditValueChanged += new System.EventHandler(this.check_CheckedChanged);
			// 
			// checkEditSubstituteLastStore
			// 
			resources.ApplyResources(this.checkEditSubstituteLastStore, "checkEditSubstituteLastStore");
			this.checkEditSubstituteLastStore.Name = "checkEditSubstituteLastStore";
			this.checkEditSubstituteLastStore.Properties.Caption = resources.GetString("checkEditSubstituteLastStore.Properties.Caption");
			this.checkEditSubstituteLastStore.EditValueChanged += new System.EventHandler(this.check_CheckedChanged);
			// 
			// checkEditSubstituteLastDate
			// 
			resources.ApplyResources(this.checkEditSubstituteLastDate, "checkEditSubstituteLastDate");
			this.checkEditSubstituteLastDate.Name = "checkEditSubstituteLastDate";
			this.checkEditSubstituteLastDate.Properties.Caption = resources.GetString("checkEditSubstituteLastDate.Properties.Caption");
			this.checkEditSubstituteLastDate.EditValueChanged += new System.EventHandler(this.check_CheckedChanged);
			// 
			// comboBoxDefaultDistributionAlgorithm
			// 
			resources.ApplyResources(this.comboBoxDefaultDistributionAlgorithm, "comboBoxDefaultDistributionAlgorithm");
			this.comboBoxDefaultDistributionAlgorithm.Name = "comboBoxDefaultDistributionAlgorithm";
			this.comboBoxDefaultDistributionAlgorithm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxDefaultDistributionAlgorithm.Properties.Buttons")))),
            });
			this.comboBoxDefaultDistributionAlgorithm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxDefaultDistributionAlgorithm.EditValueChanged += new System.EventHandler(this.comboBoxDefaultDistributionAlgorithm_EditValueChanged);
			this.comboBoxDefaultDistributionAlgorithm.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.comboBoxDefaultDistributionAlgorithm_EditValueChanging);
			// 
			// InvoiceSettingsCtrl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupControl);
			this.Name = "InvoiceSettingsCtrl";
			((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
			this.groupControl.ResumeLayout(false);
			this.tableLayoutPanel.ResumeLayout(false);
			this.tableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditIncomingInvoiceIsInvoiceRequired.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditUseSupplierProducts.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditSubstituteSalePrices.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditSubstituteLastStore.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditSubstituteLastDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxDefaultDistributionAlgorithm.Properties)).EndInit();
			this.ResumeLayout(false);

		}

        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraEditors.CheckEdit checkEditUseSupplierProducts;
        private DevExpress.XtraEditors.CheckEdit checkEditSubstituteLastStore;
        private DevExpress.XtraEditors.CheckEdit checkEditSubstituteLastDate;
        private DevExpress.XtraEditors.CheckEdit checkEditSubstituteSalePrices;
        private DevExpress.XtraEditors.CheckEdit checkEditIncomingInvoiceIsInvoiceRequired;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxDefaultDistributionAlgorithm;
        private DevExpress.XtraEditors.LabelControl labelAlgorithm;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;

		#endregion
	}
}
