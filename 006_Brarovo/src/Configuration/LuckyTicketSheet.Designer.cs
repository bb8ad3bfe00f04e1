namespace Brarovo.Configuration
{
	partial class LuckyTicketSheet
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LuckyTicketSheet));
			this.textEditURL = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.checkEditValication = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.textEditURL.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditValication.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// textEditURL
			// 
			resources.ApplyResources(this.textEditURL, "textEditURL");
			this.textEditURL.Name = "textEditURL";
			this.textEditURL.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textEditURL.Properties.Appearance.Options.UseFont = true;
			this.textEditURL.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditURL.Properties.Mask.UseMaskAsDisplayFormat")));
			this.textEditURL.EditValueChanged += new System.EventHandler(this.textEditURL_EditValueChanged);
			// 
			// labelControl1
			// 
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			// 
			// checkEditValication
			// 
			resources.ApplyResources(this.checkEditValication, "checkEditValication");
			this.checkEditValication.Name = "checkEditValication";
			this.checkEditValication.Properties.Caption = resources.GetString("checkEditValication.Properties.Caption");
			this.checkEditValication.CheckedChanged += new System.EventHandler(this.checkEditValication_CheckedChanged);
			// 
			// LuckyTicketSheet
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.checkEditValication);
			this.Controls.Add(this.textEditURL);
			this.Controls.Add(this.labelControl1);
			this.Name = "LuckyTicketSheet";
			((System.ComponentModel.ISupportInitialize)(this.textEditURL.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditValication.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit textEditURL;
		private DevExpress.XtraEditors.CheckEdit checkEditValication;
	}
}
