namespace Brarovo.UI.NomenclatureManagement.AutoAdditionSettings
{
    partial class AutoAdditionSettingsEditForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraEditors.LabelControl labelProduct;
        private Common.BrarovoCompletion brarovoCompletionProduct;
        private DevExpress.XtraEditors.LabelControl labelQuantity;
        private DevExpress.XtraEditors.SpinEdit spinEditQuantity;
        private DevExpress.XtraEditors.CheckEdit checkDeleted;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.LabelControl labelAutoAdditionType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAdditionType;
        private DevExpress.XtraEditors.LabelControl labelInitiatorProducts;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
        private Common.Controls.DropDownTreeProductControl.DropDownTreeProductControl ddtInitiatorProducts;
        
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

        #region Windows-form designer generated code

        /// <summary>
        /// Required method for designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoAdditionSettingsEditForm));
            this.labelProduct = new DevExpress.XtraEditors.LabelControl();
            this.labelQuantity = new DevExpress.XtraEditors.LabelControl();
            this.labelAutoAdditionType = new DevExpress.XtraEditors.LabelControl();
            this.labelInitiatorProducts = new DevExpress.XtraEditors.LabelControl();
            this.spinEditQuantity = new DevExpress.XtraEditors.SpinEdit();
            this.checkDeleted = new DevExpress.XtraEditors.CheckEdit();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEditAdditionType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.brarovoCompletionProduct = new Brarovo.UI.Common.BrarovoCompletion();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ddtInitiatorProducts = new Brarovo.UI.Common.Controls.DropDownTreeProductControl.DropDownTreeProductControl();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDeleted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAdditionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // labelProduct
            // 
            resources.ApplyResources(this.labelProduct, "labelProduct");
            this.labelProduct.Name = "labelProduct";
            // 
            // labelQuantity
            // 
            resources.ApplyResources(this.labelQuantity, "labelQuantity");
            this.labelQuantity.Name = "labelQuantity";
            // 
            // labelAutoAdditionType
            // 
            resources.ApplyResources(this.labelAutoAdditionType, "labelAutoAdditionType");
            this.labelAutoAdditionType.Name = "labelAutoAdditionType";
            // 
            // labelInitiatorProducts
            // 
            resources.ApplyResources(this.labelInitiatorProducts, "labelInitiatorProducts");
            this.labelInitiatorProducts.Name = "labelInitiatorProducts";
            // 
            // spinEditQuantity
            // 
            this.spinEditQuantity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Quantity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.spinEditQuantity, "spinEditQuantity");
            this.spinEditQuantity.Name = "spinEditQuantity";
            this.spinEditQuantity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditQuantity.Properties.DisplayFormat.FormatString = "n3";
            this.spinEditQuantity.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditQuantity.Properties.EditFormat.FormatString = "n3";
            this.spinEditQuantity.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditQuantity.Properties.Mask.EditMask = resources.GetString("spinEditQuantity.Properties.Mask.EditMask");
            this.spinEditQuantity.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            // 
            // checkDeleted
            // 
            this.checkDeleted.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Deleted", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.checkDeleted, "checkDeleted");
            this.checkDeleted.Name = "checkDeleted";
            this.checkDeleted.Properties.Caption = resources.GetString("checkDeleted.Properties.Caption");
            // 
            // buttonSave
            // 
            resources.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // comboBoxEditAdditionType
            // 
            this.comboBoxEditAdditionType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "autoAdditionType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.comboBoxEditAdditionType, "comboBoxEditAdditionType");
            this.comboBoxEditAdditionType.Name = "comboBoxEditAdditionType";
            this.comboBoxEditAdditionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditAdditionType.Properties.Buttons"))))});
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            this.errorProvider.DataSource = this.bindingSource;
            // 
            // brarovoCompletionProduct
            // 
            this.brarovoCompletionProduct.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Product", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.brarovoCompletionProduct.EnterMoveNextControl = true;
            resources.ApplyResources(this.brarovoCompletionProduct, "brarovoCompletionProduct");
            this.brarovoCompletionProduct.Name = "brarovoCompletionProduct";
            this.brarovoCompletionProduct.Properties.AddIfNotExists = false;
            this.brarovoCompletionProduct.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.brarovoCompletionProduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionProduct.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionProduct.Properties.Buttons1"))), resources.GetString("brarovoCompletionProduct.Properties.Buttons2"), ((int)(resources.GetObject("brarovoCompletionProduct.Properties.Buttons3"))), ((bool)(resources.GetObject("brarovoCompletionProduct.Properties.Buttons4"))), ((bool)(resources.GetObject("brarovoCompletionProduct.Properties.Buttons5"))), ((bool)(resources.GetObject("brarovoCompletionProduct.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("brarovoCompletionProduct.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("brarovoCompletionProduct.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), resources.GetString("brarovoCompletionProduct.Properties.Buttons9"), resources.GetObject("brarovoCompletionProduct.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("brarovoCompletionProduct.Properties.Buttons11"))), ((bool)(resources.GetObject("brarovoCompletionProduct.Properties.Buttons12"))))});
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
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(AutoAdditionSettingsEditRecord);
            // 
            // ddtInitiatorProducts
            // 
            this.ddtInitiatorProducts.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("ddtInitiatorProducts.Appearance.BackColor")));
            this.ddtInitiatorProducts.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.ddtInitiatorProducts, "ddtInitiatorProducts");
            this.ddtInitiatorProducts.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bindingSource, "InitiatorProducts", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ddtInitiatorProducts.Name = "ddtInitiatorProducts";
            this.ddtInitiatorProducts.PopupClosingOnEmptyHitDisabled = false;
            this.ddtInitiatorProducts.OnTreeListStateChanged += new Brarovo.UI.Common.Controls.DropDownTreeProductControl.DropDownTreeProductControl.TreeListStateChanged(this.ddtInitiatorProducts_OnTreeListStateChanged);
            // 
            // AutoAdditionSettingsEditForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ddtInitiatorProducts);
            this.Controls.Add(this.comboBoxEditAdditionType);
            this.Controls.Add(this.brarovoCompletionProduct);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.checkDeleted);
            this.Controls.Add(this.spinEditQuantity);
            this.Controls.Add(this.labelInitiatorProducts);
            this.Controls.Add(this.labelAutoAdditionType);
            this.Controls.Add(this.labelQuantity);
            this.Controls.Add(this.labelProduct);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AutoAdditionSettingsEditForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.spinEditQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDeleted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAdditionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
