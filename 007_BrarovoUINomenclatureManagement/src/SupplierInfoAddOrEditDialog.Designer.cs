using System;
using System.Windows.Forms;
using Brarovo.Data;
namespace Brarovo.UI.NomenclatureManagement
{
    partial class SupplierInfoAddOrEditDialog : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Common.BrarovoCompletion brarovoCompletionSuppliers;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxContainer;
        private Common.BrarovoCompletion brarovoCompletionProduct;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Brarovo.Framework.UI.Common.BrarovoTextEdit textEditPrice;
        private DevExpress.XtraEditors.LabelControl labelControl5;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Brarovo.UI.NomenclatureManagement.SupplierInfoAddOrEditDialog));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxContainer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPrice = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.brarovoCompletionProduct = new Brarovo.UI.Common.BrarovoCompletion();
            this.brarovoCompletionSuppliers = new Brarovo.UI.Common.BrarovoCompletion();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxContainer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionSuppliers.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // comboBoxContainer
            // 
            resources.ApplyResources(this.comboBoxContainer, "comboBoxContainer");
            this.comboBoxContainer.Name = "comboBoxContainer";
            this.comboBoxContainer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxContainer.Properties.Buttons"))))});
            this.comboBoxContainer.Properties.Sorted = true;
            this.comboBoxContainer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // textEditPrice
            // 
            resources.ApplyResources(this.textEditPrice, "textEditPrice");
            this.textEditPrice.Name = "textEditPrice";
            this.textEditPrice.Properties.AllowNegativNumber = false;
            this.textEditPrice.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textEditPrice.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditPrice.Properties.Appearance.BackColor")));
            this.textEditPrice.Properties.Appearance.Options.UseBackColor = true;
            this.textEditPrice.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Sum;
            this.textEditPrice.Properties.DisplayFormat.FormatString = "n2";
            this.textEditPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditPrice.Properties.EditFormat.FormatString = "n2";
            this.textEditPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditPrice.Properties.Mask.EditMask = resources.GetString("textEditPrice.Properties.Mask.EditMask");
            this.textEditPrice.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPrice.Properties.Mask.MaskType")));
            this.textEditPrice.Properties.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // brarovoCompletionProduct
            // 
            this.brarovoCompletionProduct.EnterMoveNextControl = true;
            resources.ApplyResources(this.brarovoCompletionProduct, "brarovoCompletionProduct");
            this.brarovoCompletionProduct.Name = "brarovoCompletionProduct";
            // 
            // 
            // 
            this.brarovoCompletionProduct.Properties.AddIfNotExists = false;
            this.brarovoCompletionProduct.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.brarovoCompletionProduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionProduct.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionProduct.Properties.Buttons1"))), resources.GetString("brarovoCompletionProduct.Properties.Buttons2"), ((int)(resources.GetObject("brarovoCompletionProduct.Properties.Buttons3"))), ((bool)(resources.GetObject("brarovoCompletionProduct.Properties.Buttons4"))), ((bool)(resources.GetObject("brarovoCompletionProduct.Properties.Buttons5"))), ((bool)(resources.GetObject("brarovoCompletionProduct.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("brarovoCompletionProduct.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("brarovoCompletionProduct.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("brarovoCompletionProduct.Properties.Buttons9"), resources.GetObject("brarovoCompletionProduct.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("brarovoCompletionProduct.Properties.Buttons11"))), ((bool)(resources.GetObject("brarovoCompletionProduct.Properties.Buttons12"))))});
            this.brarovoCompletionProduct.Properties.CurrentObject = null;
            this.brarovoCompletionProduct.Properties.DataModel = null;
            this.brarovoCompletionProduct.Properties.DropDownRows = 13;
            this.brarovoCompletionProduct.Properties.ExactNameDeletedITemsShow = true;
            this.brarovoCompletionProduct.Properties.FirstColumnWidth = 20;
            this.brarovoCompletionProduct.Properties.HotTrackItems = false;
            this.brarovoCompletionProduct.Properties.ImmediatePopup = true;
            this.brarovoCompletionProduct.Properties.NullText = resources.GetString("brarovoCompletionProduct.Properties.NullText");
            this.brarovoCompletionProduct.Properties.ShowAddButton = true;
            this.brarovoCompletionProduct.Properties.ShowEditButton = true;
            this.brarovoCompletionProduct.Properties.ShowFooter = false;
            this.brarovoCompletionProduct.Properties.ShowHeader = false;
            this.brarovoCompletionProduct.Properties.ShowPopupShadow = false;
            this.brarovoCompletionProduct.Properties.SortData = true;
            this.brarovoCompletionProduct.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.brarovoCompletionProduct.Properties.ValidateOnEnterKey = true;
            this.brarovoCompletionProduct.NewEntityCreated += new System.EventHandler<Brarovo.UI.Common.BrarovoCompletion.EntityCreatedOrUpdatedEventArgs>(this.brarovoCompletionProduct_NewEntityCreated);
            // 
            // brarovoCompletionSuppliers
            // 
            resources.ApplyResources(this.brarovoCompletionSuppliers, "brarovoCompletionSuppliers");
            this.brarovoCompletionSuppliers.EnterMoveNextControl = true;
            this.brarovoCompletionSuppliers.Name = "brarovoCompletionSuppliers";
            // 
            // 
            // 
            this.brarovoCompletionSuppliers.Properties.AddIfNotExists = false;
            this.brarovoCompletionSuppliers.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.brarovoCompletionSuppliers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionSuppliers.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionSuppliers.Properties.Buttons1"))), resources.GetString("brarovoCompletionSuppliers.Properties.Buttons2"), ((int)(resources.GetObject("brarovoCompletionSuppliers.Properties.Buttons3"))), ((bool)(resources.GetObject("brarovoCompletionSuppliers.Properties.Buttons4"))), ((bool)(resources.GetObject("brarovoCompletionSuppliers.Properties.Buttons5"))), ((bool)(resources.GetObject("brarovoCompletionSuppliers.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("brarovoCompletionSuppliers.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("brarovoCompletionSuppliers.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("brarovoCompletionSuppliers.Properties.Buttons9"), resources.GetObject("brarovoCompletionSuppliers.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("brarovoCompletionSuppliers.Properties.Buttons11"))), ((bool)(resources.GetObject("brarovoCompletionSuppliers.Properties.Buttons12"))))});
            this.brarovoCompletionSuppliers.Properties.CurrentObject = null;
            this.brarovoCompletionSuppliers.Properties.DataModel = null;
            this.brarovoCompletionSuppliers.Properties.DropDownRows = 13;
            this.brarovoCompletionSuppliers.Properties.ExactNameDeletedITemsShow = true;
            this.brarovoCompletionSuppliers.Properties.FirstColumnWidth = 20;
            this.brarovoCompletionSuppliers.Properties.HotTrackItems = false;
            this.brarovoCompletionSuppliers.Properties.ImmediatePopup = true;
            this.brarovoCompletionSuppliers.Properties.NullText = resources.GetString("brarovoCompletionSuppliers.Properties.NullText");
            this.brarovoCompletionSuppliers.Properties.ShowAddButton = true;
            this.brarovoCompletionSuppliers.Properties.ShowEditButton = true;
            this.brarovoCompletionSuppliers.Properties.ShowFooter = false;
            this.brarovoCompletionSuppliers.Properties.ShowHeader = false;
            this.brarovoCompletionSuppliers.Properties.ShowPopupShadow = false;
            this.brarovoCompletionSuppliers.Properties.SortData = true;
            this.brarovoCompletionSuppliers.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.brarovoCompletionSuppliers.Properties.ValidateOnEnterKey = true;
            this.brarovoCompletionSuppliers.EditValueChanged += new System.EventHandler(this.brarovoCompletionSuppliers_EditValueChanged);
            // 
            // SupplierInfoAddOrEditDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textEditPrice);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.brarovoCompletionProduct);
            this.Controls.Add(this.comboBoxContainer);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.brarovoCompletionSuppliers);
            this.Controls.Add(this.labelControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "SupplierInfoAddOrEditDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SupplierInfoAddOrEditDialog_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SupplierInfoAddOrEditDialog_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxContainer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionSuppliers.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
