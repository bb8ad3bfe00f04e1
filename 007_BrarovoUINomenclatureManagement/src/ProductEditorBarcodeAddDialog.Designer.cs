using Brarovo.Data;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.NomenclatureManagement
{
    partial class ProductEditorBarcodeAddDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductEditorBarcodeAddDialog));
            this.labelBarcode = new DevExpress.XtraEditors.LabelControl();
            this.textEditBarcode = new BrarovoTextEdit();
            this.buttonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxContainer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelKind = new DevExpress.XtraEditors.LabelControl();
            this.lookUpKind = new DevExpress.XtraEditors.LookUpEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxContainer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpKind.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelBarcode
            // 
            resources.ApplyResources(this.labelBarcode, "labelBarcode");
            this.labelBarcode.Name = "labelBarcode";
            // 
            // textEditBarcode
            // 
            resources.ApplyResources(this.textEditBarcode, "textEditBarcode");
            this.textEditBarcode.DisableValidationOnLostFocus = false;
            this.textEditBarcode.Name = "textEditBarcode";
            this.textEditBarcode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textEditBarcode.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditBarcode.Properties.Appearance.BackColor")));
            this.textEditBarcode.Properties.Appearance.Options.UseBackColor = true;
            this.textEditBarcode.Properties.ErrorCaption = resources.GetString("textEditBarcode.Properties.ErrorCaption");
            this.textEditBarcode.Properties.ErrorMessage = resources.GetString("textEditBarcode.Properties.ErrorMessage");
            this.textEditBarcode.Properties.Mask.EditMask = resources.GetString("textEditBarcode.Properties.Mask.EditMask");
            this.textEditBarcode.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditBarcode.Properties.Mask.MaskType")));
            this.textEditBarcode.EditValueChanged += new System.EventHandler(this.textEditBarcode_EditValueChanged);
            // 
            // buttonAdd
            // 
            resources.ApplyResources(this.buttonAdd, "buttonAdd");
            this.buttonAdd.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            // 
            // comboBoxContainer
            // 
            resources.ApplyResources(this.comboBoxContainer, "comboBoxContainer");
            this.comboBoxContainer.Name = "comboBoxContainer";
            this.comboBoxContainer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxContainer.Properties.Buttons"))))});
            this.comboBoxContainer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelKind
            // 
            resources.ApplyResources(this.labelKind, "labelKind");
            this.labelKind.Name = "labelKind";
            // 
            // lookUpKind
            // 
            resources.ApplyResources(this.lookUpKind, "lookUpKind");
            this.lookUpKind.Name = "lookUpKind";
            this.lookUpKind.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookUpKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpKind.Properties.Buttons"))))});
            this.lookUpKind.Properties.DropDownRows = 3;
            this.lookUpKind.Properties.NullText = resources.GetString("lookUpKind.Properties.NullText");
            this.lookUpKind.Properties.PopupSizeable = false;
            this.lookUpKind.Properties.ShowFooter = false;
            this.lookUpKind.Properties.ShowHeader = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.lookUpKind, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelKind, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.textEditBarcode, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelBarcode, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxContainer, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.tableLayoutPanel1.SetColumnSpan(this.flowLayoutPanel1, 2);
            this.flowLayoutPanel1.Controls.Add(this.buttonCancel);
            this.flowLayoutPanel1.Controls.Add(this.buttonAdd);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // ProductEditorBarcodeAddDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProductEditorBarcodeAddDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.textEditBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxContainer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpKind.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelBarcode;
        internal BrarovoTextEdit textEditBarcode;
        private DevExpress.XtraEditors.SimpleButton buttonAdd;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxContainer;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelKind;
        private DevExpress.XtraEditors.LookUpEdit lookUpKind;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    }
}
