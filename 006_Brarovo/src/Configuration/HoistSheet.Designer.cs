namespace Brarovo.Configuration
{
	partial class HoistSheet
	{
		/// <summary>
		/// Обязательная переменная конструктора.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Код, автоматически созданный конструктором компонентов

		/// <summary>
		/// Требуемый метод для поддержки конструктора — не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.TableLayoutPanel tableLayoutPanelGeneral;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HoistSheet));
			this.labelMaxTimeout = new DevExpress.XtraEditors.LabelControl();
			this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.labelUrl = new DevExpress.XtraEditors.LabelControl();
			this.textEditURI = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
			this.spinMaxTimeout = new DevExpress.XtraEditors.SpinEdit();
			this.labelTimeoutSeconds = new DevExpress.XtraEditors.LabelControl();
			tableLayoutPanelGeneral = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditURI.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinMaxTimeout.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanelGeneral
			// 
			resources.ApplyResources(tableLayoutPanelGeneral, "tableLayoutPanelGeneral");
			tableLayoutPanelGeneral.Name = "tableLayoutPanelGeneral";
			// 
			// labelMaxTimeout
			// 
			resources.ApplyResources(this.labelMaxTimeout, "labelMaxTimeout");
			this.labelMaxTimeout.Name = "labelMaxTimeout";
			// 
			// tableLayoutPanel
			// 
			resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
			this.tableLayoutPanel.Controls.Add(this.labelUrl, 0, 0);
			this.tableLayoutPanel.Controls.Add(this.textEditURI, 1, 0);
			this.tableLayoutPanel.Controls.Add(this.spinMaxTimeout, 1, 1);
			this.tableLayoutPanel.Controls.Add(this.labelTimeoutSeconds, 2, 1);
			this.tableLayoutPanel.Controls.Add(this.labelMaxTimeout, 0, 1);
			this.tableLayoutPanel.Name = "tableLayoutPanel";
			// 
			// labelUrl
			// 
			resources.ApplyResources(this.labelUrl, "labelUrl");
			this.labelUrl.Name = "labelUrl";
			// 
			// textEditURI
			// 
			this.textEditURI.AllowNegativNumber = true;
			this.textEditURI.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			resources.ApplyResources(this.textEditURI, "textEditURI");
			this.textEditURI.DataType = Brarovo.Framework.UI.Common.DataType.Text;
			this.textEditURI.MaxDecimalValue = new decimal(new int[] {
			100000000,
			0,
			0,
			0});
			this.textEditURI.MinDecimalValue = new decimal(new int[] {
			100000000,
			0,
			0,
			-2147483648});
			this.textEditURI.Name = "textEditURI";
			this.textEditURI.Properties.AllowNegativNumber = true;
			this.textEditURI.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.textEditURI.Properties.Appearance.Options.UseBackColor = true;
			this.textEditURI.Properties.ClearValueOnProprtiesChange = false;
			this.textEditURI.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Text;
			this.textEditURI.Properties.ErrorCaption = resources.GetString("textEditURI.Properties.ErrorCaption");
			this.textEditURI.Properties.ErrorMessage = resources.GetString("textEditURI.Properties.ErrorMessage");
			this.textEditURI.Properties.MaxDecimalValue = new decimal(new int[] {
			100000000,
			0,
			0,
			0});
			this.textEditURI.Properties.MaxLength = 100;
			this.textEditURI.Properties.MinDecimalValue = new decimal(new int[] {
			100000000,
			0,
			0,
			-2147483648});
			this.textEditURI.Properties.SelectAllOnEnter = true;
			this.textEditURI.SelectAllOnEnter = true;
			this.textEditURI.EditValueChanged += new System.EventHandler(this.OnURIValueCanged);
			// 
			// spinMaxTimeout
			// 
			resources.ApplyResources(this.spinMaxTimeout, "spinMaxTimeout");
			this.spinMaxTimeout.Name = "spinMaxTimeout";
			this.spinMaxTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinMaxTimeout.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinMaxTimeout.Properties.IsFloatValue = false;
			this.spinMaxTimeout.Properties.Mask.EditMask = resources.GetString("spinMaxTimeout.Properties.Mask.EditMask");
			this.spinMaxTimeout.Properties.MaxLength = 10;
			this.spinMaxTimeout.EditValueChanged += new System.EventHandler(this.OnConnectionTimeoutValueCanged);
			// 
			// labelTimeoutSeconds
			// 
			resources.ApplyResources(this.labelTimeoutSeconds, "labelTimeoutSeconds");
			this.labelTimeoutSeconds.Name = "labelTimeoutSeconds";
			// 
			// HoistSheet
			// 
			this.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.Appearance.Options.UseBackColor = true;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel);
			this.Name = "HoistSheet";
			this.tableLayoutPanel.ResumeLayout(false);
			this.tableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditURI.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinMaxTimeout.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private DevExpress.XtraEditors.LabelControl labelUrl;
		private DevExpress.XtraEditors.LabelControl labelMaxTimeout;
		private Brarovo.Framework.UI.Common.BrarovoTextEdit textEditURI;
		private DevExpress.XtraEditors.SpinEdit spinMaxTimeout;
		private DevExpress.XtraEditors.LabelControl labelTimeoutSeconds;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
	}
}
