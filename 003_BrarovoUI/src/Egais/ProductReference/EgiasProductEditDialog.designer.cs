namespace Brarovo.UI.EGAIS.ProductReference
{
    partial class EgiasProductEditDialog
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

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EgiasProductEditDialog));
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.ButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonOk = new DevExpress.XtraEditors.SimpleButton();
            this.textEditCode = new DevExpress.XtraEditors.TextEdit();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMinimumRetailPrice = new DevExpress.XtraEditors.LabelControl();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.textEditMinimumRetailPrice = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.textEditCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.textEditMinimumRetailPrice.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.ButtonCancel, 3, 6);
            this.tableLayoutPanel.Controls.Add(this.buttonOk, 2, 6);
            this.tableLayoutPanel.Controls.Add(this.textEditCode, 2, 2);
            this.tableLayoutPanel.Controls.Add(this.textEditName, 2, 1);
            this.tableLayoutPanel.Controls.Add(this.labelControlCode, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.labelControlMinimumRetailPrice, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.labelControlName, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.textEditMinimumRetailPrice, 2, 3);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // ButtonCancel
            // 
            resources.ApplyResources(this.ButtonCancel, "ButtonCancel");
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Name = "ButtonCancel";
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // textEditCode
            // 
            this.tableLayoutPanel.SetColumnSpan(this.textEditCode, 2);
            resources.ApplyResources(this.textEditCode, "textEditCode");
            this.textEditCode.Name = "textEditCode";
            this.textEditCode.Properties.ReadOnly = true;
            // 
            // textEditName
            // 
            this.tableLayoutPanel.SetColumnSpan(this.textEditName, 2);
            resources.ApplyResources(this.textEditName, "textEditName");
            this.textEditName.Name = "textEditName";
            this.textEditName.Properties.ReadOnly = true;
            // 
            // labelControlCode
            // 
            resources.ApplyResources(this.labelControlCode, "labelControlCode");
            this.labelControlCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControlCode.Name = "labelControlCode";
            // 
            // labelControlMinimumRetailPrice
            // 
            resources.ApplyResources(this.labelControlMinimumRetailPrice, "labelControlMinimumRetailPrice");
            this.labelControlMinimumRetailPrice.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControlMinimumRetailPrice.Name = "labelControlMinimumRetailPrice";
            // 
            // labelControlName
            // 
            resources.ApplyResources(this.labelControlName, "labelControlName");
            this.labelControlName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControlName.Name = "labelControlName";
            // 
            // textEditMinimumRetailPrice
            // 
            this.tableLayoutPanel.SetColumnSpan(this.textEditMinimumRetailPrice, 2);
            resources.ApplyResources(this.textEditMinimumRetailPrice, "textEditMinimumRetailPrice");
            this.textEditMinimumRetailPrice.Name = "textEditMinimumRetailPrice";
            this.textEditMinimumRetailPrice.Properties.AllowNegativNumber = false;
            this.textEditMinimumRetailPrice.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditMinimumRetailPrice.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
            this.textEditMinimumRetailPrice.Properties.DisplayFormat.FormatString = "n2";
            this.textEditMinimumRetailPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditMinimumRetailPrice.Properties.EditFormat.FormatString = "n2";
            this.textEditMinimumRetailPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditMinimumRetailPrice.Properties.Mask.EditMask = resources.GetString("textEditMinimumRetailPrice.Properties.Mask.EditMask");
            this.textEditMinimumRetailPrice.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditMinimumRetailPrice.Properties.Mask.MaskType")));
            this.textEditMinimumRetailPrice.Properties.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // EgiasProductEditDialog
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.ButtonCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tableLayoutPanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EgiasProductEditDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.textEditCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.textEditMinimumRetailPrice.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.TextEdit textEditCode;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.LabelControl labelControlCode;
        private DevExpress.XtraEditors.LabelControl labelControlMinimumRetailPrice;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.SimpleButton ButtonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonOk;
        private Brarovo.Framework.UI.Common.BrarovoTextEdit textEditMinimumRetailPrice;
    }
}
