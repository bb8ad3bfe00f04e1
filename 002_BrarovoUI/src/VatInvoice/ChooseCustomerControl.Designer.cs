namespace Brarovo.UI.VatInvoice
{
  partial class ChooseCustomerControl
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

    #region Component Designer generated code

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseCustomerControl));
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.completionCustomer = new Brarovo.UI.Common.BrarovoCompletion();
      ((System.ComponentModel.ISupportInitialize)(this.completionCustomer.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // labelControl1
      // 
      resources.ApplyResources(this.labelControl1, "labelControl1");
      this.labelControl1.Name = "labelControl1";
      // 
      // completionCustomer
      // 
      resources.ApplyResources(this.completionCustomer, "completionCustomer");
      this.completionCustomer.EnterMoveNextControl = true;
      this.completionCustomer.Name = "completionCustomer";
      this.completionCustomer.Properties.AddIfNotExists = false;
      this.completionCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionCustomer.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionCustomer.Properties.Buttons1"))), resources.GetString("completionCustomer.Properties.Buttons2"), ((int)(resources.GetObject("completionCustomer.Properties.Buttons3"))), ((bool)(resources.GetObject("completionCustomer.Properties.Buttons4"))), ((bool)(resources.GetObject("completionCustomer.Properties.Buttons5"))), ((bool)(resources.GetObject("completionCustomer.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionCustomer.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionCustomer.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("completionCustomer.Properties.Buttons9"), resources.GetObject("completionCustomer.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionCustomer.Properties.Buttons11"))), ((bool)(resources.GetObject("completionCustomer.Properties.Buttons12"))))});
      this.completionCustomer.Properties.CurrentObject = null;
      this.completionCustomer.Properties.DataModel = null;
      this.completionCustomer.Properties.ExactNameDeletedITemsShow = true;
      this.completionCustomer.Properties.FirstColumnWidth = 20;
      this.completionCustomer.Properties.NullText = resources.GetString("completionCustomer.Properties.NullText");
      this.completionCustomer.Properties.ShowAddButton = true;
      this.completionCustomer.Properties.ShowEditButton = true;
      this.completionCustomer.Properties.SortData = true;
      // 
      // ChooseCustomerControl
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.labelControl1);
      this.Controls.Add(this.completionCustomer);
      this.Name = "ChooseCustomerControl";
      ((System.ComponentModel.ISupportInitialize)(this.completionCustomer.Properties)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private DevExpress.XtraEditors.LabelControl labelControl1;
    private Brarovo.UI.Common.BrarovoCompletion completionCustomer;
  }
}
