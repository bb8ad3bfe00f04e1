namespace Brarovo.Configuration
{
  partial class PageSelectDevice
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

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

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageSelectDevice));
      this.radioDeviceTypes = new DevExpress.XtraEditors.RadioGroup();
      this.listBoxDevices = new DevExpress.XtraEditors.ListBoxControl();
      this.labelInformation = new System.Windows.Forms.Label();
      this.checkEditNullDriver = new DevExpress.XtraEditors.CheckEdit();
      ((System.ComponentModel.ISupportInitialize)(this.radioDeviceTypes.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.listBoxDevices)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditNullDriver.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // radioDeviceTypes
      // 
      resources.ApplyResources(this.radioDeviceTypes, "radioDeviceTypes");
      this.radioDeviceTypes.Name = "radioDeviceTypes";
      this.radioDeviceTypes.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioDeviceTypes.Properties.Items"), resources.GetString("radioDeviceTypes.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioDeviceTypes.Properties.Items2"), resources.GetString("radioDeviceTypes.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioDeviceTypes.Properties.Items4"), resources.GetString("radioDeviceTypes.Properties.Items5")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioDeviceTypes.Properties.Items6"), resources.GetString("radioDeviceTypes.Properties.Items7"))});
      // 
      // listBoxDevices
      // 
      resources.ApplyResources(this.listBoxDevices, "listBoxDevices");
      this.listBoxDevices.Cursor = System.Windows.Forms.Cursors.Default;
      this.listBoxDevices.Name = "listBoxDevices";
      this.listBoxDevices.DoubleClick += new System.EventHandler(this.listBoxProperties_DoubleClick);
      // 
      // labelInformation
      // 
      resources.ApplyResources(this.labelInformation, "labelInformation");
      this.labelInformation.Name = "labelInformation";
      // 
      // checkEditNullDriver
      // 
      resources.ApplyResources(this.checkEditNullDriver, "checkEditNullDriver");
      this.checkEditNullDriver.Name = "checkEditNullDriver";
      this.checkEditNullDriver.Properties.Caption = resources.GetString("checkEditNullDriver.Properties.Caption");
      // 
      // PageSelectDevice
      // 
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.checkEditNullDriver);
      this.Controls.Add(this.labelInformation);
      this.Controls.Add(this.listBoxDevices);
      this.Controls.Add(this.radioDeviceTypes);
      this.Name = "PageSelectDevice";
      this.Tag = "";
      ((System.ComponentModel.ISupportInitialize)(this.radioDeviceTypes.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.listBoxDevices)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditNullDriver.Properties)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    internal DevExpress.XtraEditors.RadioGroup radioDeviceTypes;
    internal DevExpress.XtraEditors.ListBoxControl listBoxDevices;
    internal System.Windows.Forms.Label labelInformation;
    private DevExpress.XtraEditors.CheckEdit checkEditNullDriver;
  }
}
