namespace Brarovo.Configuration
{
    partial class AddTables
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.Label label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddTables));
            this.spinTo = new DevExpress.XtraEditors.SpinEdit();
            this.spinFrom = new DevExpress.XtraEditors.SpinEdit();
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            DevExpress.XtraEditors.SimpleButton buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.spinTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFrom.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // buttonCancel
            // 
            resources.ApplyResources(buttonCancel, "buttonCancel");
            buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // spinTo
            // 
            resources.ApplyResources(this.spinTo, "spinTo");
            this.spinTo.Name = "spinTo";
            this.spinTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinTo.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spinTo.Properties.IsFloatValue = false;
            this.spinTo.Properties.Mask.EditMask = resources.GetString("spinTo.Properties.Mask.EditMask");
            this.spinTo.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinTo.Properties.Mask.MaskType")));
            this.spinTo.Properties.MaxLength = 4;
            this.spinTo.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinTo.EditValueChanged += new System.EventHandler(this.spinTo_EditValueChanged);
            this.spinTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.spinTo_KeyDown);
            // 
            // spinFrom
            // 
            resources.ApplyResources(this.spinFrom, "spinFrom");
            this.spinFrom.EnterMoveNextControl = true;
            this.spinFrom.Name = "spinFrom";
            this.spinFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinFrom.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spinFrom.Properties.IsFloatValue = false;
            this.spinFrom.Properties.Mask.EditMask = resources.GetString("spinFrom.Properties.Mask.EditMask");
            this.spinFrom.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinFrom.Properties.Mask.MaskType")));
            this.spinFrom.Properties.MaxLength = 4;
            this.spinFrom.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinFrom.EditValueChanged += new System.EventHandler(this.spinFrom_EditValueChanged);
            this.spinFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.spinFrom_KeyDown);
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // AddTables
            // 
            this.CancelButton = buttonCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.spinFrom);
            this.Controls.Add(this.spinTo);
            this.Controls.Add(label2);
            this.Controls.Add(label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddTables";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            ((System.ComponentModel.ISupportInitialize)(this.spinTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFrom.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SpinEdit spinTo;
        private DevExpress.XtraEditors.SpinEdit spinFrom;
        private DevExpress.XtraEditors.SimpleButton buttonOK;
    }
}
