/*
 * A modal dialog that shows the given category name in a text box and lets the user edit it. The
 * OK button copies the edited text into a field that the Category property returns, then closes
 * the dialog with OK. Cancel, including Esc, closes the dialog with Cancel. The constructor
 * argument only fills the text box, so Category stays null unless OK was clicked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Brarovo.Configuration
{
    /// <summary> Форма для ввода наименования категории </summary>
    public class CategoryName : XtraForm
    {
        private IContainer components;
        private LabelControl lblName;
        private SimpleButton sbCancel;
        private SimpleButton sbOk;
        private TextEdit textEditName;
        private string categoryName;

        /// <summary> Конструктор </summary>
        public CategoryName(string categoryName)
        {
            // InitializeComponent must run first, because it creates textEditName and the buttons
            // used on the next lines.
            InitializeComponent();

            textEditName.EditValue = categoryName;
            // With these two assignments, Enter runs the OK handler and Esc closes the dialog as
            // Cancel.
            AcceptButton = sbOk;
            CancelButton = sbCancel;
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void sbOk_Click(object sender, EventArgs e)
        {
            // The value is read only here, so edits count only once OK is pressed.
            categoryName = (string)textEditName.EditValue;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Наименование категории
        /// </summary>
        public string Category
        {
            get { return categoryName; }
        }

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Требуемый метод для поддержки конструктора - не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CategoryName));
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.sbOk = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textEditName
            // 
            resources.ApplyResources(this.textEditName, "textEditName");
            this.textEditName.Name = "textEditName";
            // 
            // sbOk
            // 
            resources.ApplyResources(this.sbOk, "sbOk");
            this.sbOk.Name = "sbOk";
            this.sbOk.Click += new System.EventHandler(this.sbOk_Click);
            // 
            // sbCancel
            // 
            resources.ApplyResources(this.sbCancel, "sbCancel");
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // lblName
            // 
            this.lblName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblName.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // CategoryName
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.textEditName);
            this.Controls.Add(this.sbOk);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.lblName);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CategoryName";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
