namespace Brarovo.Configuration.Restaurant {
	partial class CustomerSettingsCtrl {
		/// <summary> 
		/// Требуется переменная конструктора.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose( bool disposing ) {
			if( disposing && (components != null) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Код, автоматически созданный конструктором компонентов

		/// <summary> 
		/// Обязательный метод для поддержки конструктора - не изменяйте 
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerSettingsCtrl));
			this.groupControlAccounts = new DevExpress.XtraEditors.GroupControl();
			this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.checkEditRequestPersonalDataConsent = new DevExpress.XtraEditors.CheckEdit();
			this.tableLayoutValidity = new System.Windows.Forms.TableLayoutPanel();
			this.labelControlConsentPeriodText = new DevExpress.XtraEditors.LabelControl();
			this.labelControlDaysText = new DevExpress.XtraEditors.LabelControl();
			this.spinEditConsentPeriod = new DevExpress.XtraEditors.SpinEdit();
			this.checkEditConsentToAll = new DevExpress.XtraEditors.CheckEdit();
			this.labelAdditionalSettingText = new DevExpress.XtraEditors.LabelControl();
			this.groupControlCustomerTransfer = new DevExpress.XtraEditors.GroupControl();
			this.tableLayoutPanelCustomerTransfer = new System.Windows.Forms.TableLayoutPanel();
			this.comboCustomerTransferType = new Brarovo.UI.Common.Controls.ComboBox.BrarovoComboBox();
			this.labelTransferTypeDescription = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.groupControlAccounts)).BeginInit();
			this.groupControlAccounts.SuspendLayout();
			this.tableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditRequestPersonalDataConsent.Properties)).BeginInit();
			this.tableLayoutValidity.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinEditConsentPeriod.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditConsentToAll.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControlCustomerTransfer)).BeginInit();
			this.groupControlCustomerTransfer.SuspendLayout();
			this.tableLayoutPanelCustomerTransfer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboCustomerTransferType.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// groupControlAccounts
			// 
			resources.ApplyResources(this.groupControlAccounts, "groupControlAccounts");
			this.groupControlAccounts.Controls.Add(this.tableLayoutPanel);
			this.groupControlAccounts.Name = "groupControlAccounts";
			this.groupControlAccounts.SizeChanged += new System.EventHandler(this.GroupControlAccounts_SizeChanged);
			// 
			// tableLayoutPanel
			// 
			resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
			this.tableLayoutPanel.Controls.Add(this.checkEditRequestPersonalDataConsent, 0, 0);
			this.tableLayoutPanel.Controls.Add(this.tableLayoutValidity, 0, 1);
			this.tableLayoutPanel.Controls.Add(this.checkEditConsentToAll, 0, 2);
			this.tableLayoutPanel.Controls.Add(this.labelAdditionalSettingText, 0, 3);
			this.tableLayoutPanel.Controls.Add(this.groupControlCustomerTransfer, 0, 4);
			this.tableLayoutPanel.Name = "tableLayoutPanel";
			// 
			// checkEditRequestPersonalDataConsent
			// 
			resources.ApplyResources(this.checkEditRequestPersonalDataConsent, "checkEditRequestPersonalDataConsent");
			this.checkEditRequestPersonalDataConsent.Name = "checkEditRequestPersonalDataConsent";
			this.checkEditRequestPersonalDataConsent.Properties.Caption = resources.GetString("checkEditRequestPersonalDataConsent.Properties.Caption");
			this.checkEditRequestPersonalDataConsent.CheckedChanged += new System.EventHandler(this.CheckEditRequestPersonalDataConsent_CheckedChanged);
			// 
			// tableLayoutValidity
			// 
			resources.ApplyResources(this.tableLayoutValidity, "tableLayoutValidity");
			this.tableLayoutValidity.Controls.Add(this.labelControlConsentPeriodText, 0, 0);
			this.tableLayoutValidity.Controls.Add(this.labelControlDaysText, 2, 0);
			this.tableLayoutValidity.Controls.Add(this.spinEditConsentPeriod, 1, 0);
			this.tableLayoutValidity.Name = "tableLayoutValidity";
			// 
			// labelControlConsentPeriodText
			// 
			resources.ApplyResources(this.labelControlConsentPeriodText, "labelControlConsentPeriodText");
			this.labelControlConsentPeriodText.Name = "labelControlConsentPeriodText";
			// 
			// labelControlDaysText
			// 
			resources.ApplyResources(this.labelControlDaysText, "labelControlDaysText");
			this.labelControlDaysText.Name = "labelControlDaysText";
			// 
			// spinEditConsentPeriod
			// 
			resources.ApplyResources(this.spinEditConsentPeriod, "spinEditConsentPeriod");
			this.spinEditConsentPeriod.Name = "spinEditConsentPeriod";
			this.spinEditConsentPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditConsentPeriod.Properties.Buttons"))))});
			this.spinEditConsentPeriod.Properties.IsFloatValue = false;
			this.spinEditConsentPeriod.Properties.Mask.EditMask = resources.GetString("spinEditConsentPeriod.Properties.Mask.EditMask");
			this.spinEditConsentPeriod.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditConsentPeriod.Properties.Mask.UseMaskAsDisplayFormat")));
			this.spinEditConsentPeriod.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.spinEditConsentPeriod.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.spinEditConsentPeriod.ValueChanged += new System.EventHandler(this.SpinEditConsentPeriod_ValueChanged);
			// 
			// checkEditConsentToAll
			// 
			resources.ApplyResources(this.checkEditConsentToAll, "checkEditConsentToAll");
			this.checkEditConsentToAll.Name = "checkEditConsentToAll";
			this.checkEditConsentToAll.Properties.Appearance.Options.UseTextOptions = true;
			this.checkEditConsentToAll.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.checkEditConsentToAll.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditConsentToAll.Properties.AutoHeight")));
			this.checkEditConsentToAll.Properties.Caption = resources.GetString("checkEditConsentToAll.Properties.Caption");
			this.checkEditConsentToAll.CheckedChanged += new System.EventHandler(this.CheckEditProvideAndReceive_CheckedChanged);
			// 
			// labelAdditionalSettingText
			// 
			this.labelAdditionalSettingText.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelAdditionalSettingText.Appearance.Font")));
			this.labelAdditionalSettingText.Appearance.Options.UseFont = true;
			this.labelAdditionalSettingText.Appearance.Options.UseTextOptions = true;
			this.labelAdditionalSettingText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			resources.ApplyResources(this.labelAdditionalSettingText, "labelAdditionalSettingText");
			this.labelAdditionalSettingText.Name = "labelAdditionalSettingText";
			// 
			// groupControlCustomerTransfer
			// 
			resources.ApplyResources(this.groupControlCustomerTransfer, "groupControlCustomerTransfer");
			this.groupControlCustomerTransfer.Controls.Add(this.tableLayoutPanelCustomerTransfer);
			this.groupControlCustomerTransfer.Name = "groupControlCustomerTransfer";
			// 
			// tableLayoutPanelCustomerTransfer
			// 
			resources.ApplyResources(this.tableLayoutPanelCustomerTransfer, "tableLayoutPanelCustomerTransfer");
			this.tableLayoutPanelCustomerTransfer.Controls.Add(this.comboCustomerTransferType, 0, 0);
			this.tableLayoutPanelCustomerTransfer.Controls.Add(this.labelTransferTypeDescription, 0, 1);
			this.tableLayoutPanelCustomerTransfer.Name = "tableLayoutPanelCustomerTransfer";
			// 
			// comboCustomerTransferType
			// 
			resources.ApplyResources(this.comboCustomerTransferType, "comboCustomerTransferType");
			this.comboCustomerTransferType.Name = "comboCustomerTransferType";
			this.comboCustomerTransferType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboCustomerTransferType.Properties.Buttons"))))});
			this.comboCustomerTransferType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboCustomerTransferType.Source = null;
			this.comboCustomerTransferType.SelectedValueChanged += new System.EventHandler(this.ComboCustomerTransferType_SelectedValueChanged);
			// 
			// labelTransferTypeDescription
			// 
			this.labelTransferTypeDescription.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelTransferTypeDescription.Appearance.ForeColor")));
			this.labelTransferTypeDescription.Appearance.Options.UseForeColor = true;
			this.labelTransferTypeDescription.Appearance.Options.UseTextOptions = true;
			this.labelTransferTypeDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			resources.ApplyResources(this.labelTransferTypeDescription, "labelTransferTypeDescription");
			this.labelTransferTypeDescription.Name = "labelTransferTypeDescription";
			// 
			// CustomerSettingsCtrl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupControlAccounts);
			this.Name = "CustomerSettingsCtrl";
			((System.ComponentModel.ISupportInitialize)(this.groupControlAccounts)).EndInit();
			this.groupControlAccounts.ResumeLayout(false);
			this.groupControlAccounts.PerformLayout();
			this.tableLayoutPanel.ResumeLayout(false);
			this.tableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditRequestPersonalDataConsent.Properties)).EndInit();
			this.tableLayoutValidity.ResumeLayout(false);
			this.tableLayoutValidity.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinEditConsentPeriod.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditConsentToAll.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControlCustomerTransfer)).EndInit();
			this.groupControlCustomerTransfer.ResumeLayout(false);
			this.groupControlCustomerTransfer.PerformLayout();
			this.tableLayoutPanelCustomerTransfer.ResumeLayout(false);
			this.tableLayoutPanelCustomerTransfer.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboCustomerTransferType.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private DevExpress.XtraEditors.GroupControl groupControlAccounts;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
		private DevExpress.XtraEditors.CheckEdit checkEditConsentToAll;
		private DevExpress.XtraEditors.CheckEdit checkEditRequestPersonalDataConsent;
		private DevExpress.XtraEditors.LabelControl labelAdditionalSettingText;
		private System.Windows.Forms.TableLayoutPanel tableLayoutValidity;
		private DevExpress.XtraEditors.LabelControl labelControlConsentPeriodText;
		private DevExpress.XtraEditors.LabelControl labelControlDaysText;
		private DevExpress.XtraEditors.SpinEdit spinEditConsentPeriod;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelCustomerTransfer;
		private Brarovo.UI.Common.Controls.ComboBox.BrarovoComboBox comboCustomerTransferType;
		private DevExpress.XtraEditors.LabelControl labelTransferTypeDescription;
		private DevExpress.XtraEditors.GroupControl groupControlCustomerTransfer;
	}
}
