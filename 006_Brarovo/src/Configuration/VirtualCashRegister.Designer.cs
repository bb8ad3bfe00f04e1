namespace Brarovo.Configuration
{
  partial class VirtualCashRegister
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose( bool disposing )
    {
      if( disposing && (components != null) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
      System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VirtualCashRegister));
      this.chkEmulateFiscalReports = new DevExpress.XtraEditors.CheckEdit();
      this.labelCashNumber = new DevExpress.XtraEditors.LabelControl();
      this.spinCashNumber = new DevExpress.XtraEditors.SpinEdit();
      this.completionStubPrinter = new Brarovo.UI.Common.BrarovoCompletion();
      this.checkEmulateFiscalCheques = new DevExpress.XtraEditors.CheckEdit();
      this.labelPrinter = new DevExpress.XtraEditors.LabelControl();
      this.checkEmulateDayShift = new DevExpress.XtraEditors.CheckEdit();
      this.checkFullCheque = new DevExpress.XtraEditors.CheckEdit();
      this.checkNDS = new DevExpress.XtraEditors.CheckEdit();
      tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      tableLayoutPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chkEmulateFiscalReports.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinCashNumber.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.completionStubPrinter.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEmulateFiscalCheques.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEmulateDayShift.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkFullCheque.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkNDS.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // tableLayoutPanel1
      // 
      resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
      tableLayoutPanel1.Controls.Add(this.chkEmulateFiscalReports, 1, 3);
      tableLayoutPanel1.Controls.Add(this.labelCashNumber, 0, 0);
      tableLayoutPanel1.Controls.Add(this.spinCashNumber, 1, 0);
      tableLayoutPanel1.Controls.Add(this.completionStubPrinter, 1, 4);
      tableLayoutPanel1.Controls.Add(this.checkEmulateFiscalCheques, 1, 2);
      tableLayoutPanel1.Controls.Add(this.labelPrinter, 0, 4);
      tableLayoutPanel1.Controls.Add(this.checkEmulateDayShift, 1, 1);
      tableLayoutPanel1.Controls.Add(this.checkFullCheque, 1, 9);
      tableLayoutPanel1.Controls.Add(this.checkNDS, 1, 10);
      tableLayoutPanel1.Name = "tableLayoutPanel1";
      // 
      // chkEmulateFiscalReports
      // 
      resources.ApplyResources(this.chkEmulateFiscalReports, "chkEmulateFiscalReports");
      this.chkEmulateFiscalReports.Name = "chkEmulateFiscalReports";
      this.chkEmulateFiscalReports.Properties.Caption = resources.GetString("chkEmulateFiscalReports.Properties.Caption");
      this.chkEmulateFiscalReports.CheckedChanged += new System.EventHandler(this.chkEmulateFiscalReports_CheckedChanged);
      // 
      // labelCashNumber
      // 
      resources.ApplyResources(this.labelCashNumber, "labelCashNumber");
      this.labelCashNumber.Appearance.Options.UseTextOptions = true;
      this.labelCashNumber.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.labelCashNumber.Name = "labelCashNumber";
      // 
      // spinCashNumber
      // 
      resources.ApplyResources(this.spinCashNumber, "spinCashNumber");
      this.spinCashNumber.Name = "spinCashNumber";
      this.spinCashNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinCashNumber.Properties.IsFloatValue = false;
      this.spinCashNumber.Properties.Mask.EditMask = resources.GetString("spinCashNumber.Properties.Mask.EditMask");
      this.spinCashNumber.Properties.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
      this.spinCashNumber.EditValueChanged += new System.EventHandler(this.spinCashNumber_EditValueChanged);
      // 
      // completionStubPrinter
      // 
      resources.ApplyResources(this.completionStubPrinter, "completionStubPrinter");
      this.completionStubPrinter.EnterMoveNextControl = true;
      this.completionStubPrinter.Name = "completionStubPrinter";
      this.completionStubPrinter.Properties.AddIfNotExists = false;
      this.completionStubPrinter.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      this.completionStubPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionStubPrinter.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionStubPrinter.Properties.Buttons1"))), resources.GetString("completionStubPrinter.Properties.Buttons2"), ((int)(resources.GetObject("completionStubPrinter.Properties.Buttons3"))), ((bool)(resources.GetObject("completionStubPrinter.Properties.Buttons4"))), ((bool)(resources.GetObject("completionStubPrinter.Properties.Buttons5"))), ((bool)(resources.GetObject("completionStubPrinter.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionStubPrinter.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionStubPrinter.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("completionStubPrinter.Properties.Buttons9"), resources.GetObject("completionStubPrinter.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionStubPrinter.Properties.Buttons11"))), ((bool)(resources.GetObject("completionStubPrinter.Properties.Buttons12"))))});
      this.completionStubPrinter.Properties.CurrentObject = null;
      this.completionStubPrinter.Properties.DataModel = null;
      this.completionStubPrinter.Properties.DropDownRows = 13;
      this.completionStubPrinter.Properties.ExactNameDeletedITemsShow = true;
      this.completionStubPrinter.Properties.FirstColumnWidth = 20;
      this.completionStubPrinter.Properties.HotTrackItems = false;
      this.completionStubPrinter.Properties.ImmediatePopup = true;
      this.completionStubPrinter.Properties.NullText = resources.GetString("completionStubPrinter.Properties.NullText");
      this.completionStubPrinter.Properties.ShowAddButton = true;
      this.completionStubPrinter.Properties.ShowEditButton = true;
      this.completionStubPrinter.Properties.ShowFooter = false;
      this.completionStubPrinter.Properties.ShowHeader = false;
      this.completionStubPrinter.Properties.ShowPopupShadow = false;
      this.completionStubPrinter.Properties.SortData = true;
      this.completionStubPrinter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
      this.completionStubPrinter.Properties.ValidateOnEnterKey = true;
      this.completionStubPrinter.EditValueChanged += new System.EventHandler(this.completionStubPrinter_EditValueChanged);
      this.completionStubPrinter.Leave += new System.EventHandler(this.completionStubPrinter_Leave);
      // 
      // checkEmulateFiscalCheques
      // 
      resources.ApplyResources(this.checkEmulateFiscalCheques, "checkEmulateFiscalCheques");
      this.checkEmulateFiscalCheques.Name = "checkEmulateFiscalCheques";
      this.checkEmulateFiscalCheques.Properties.Caption = resources.GetString("checkEmulateFiscalCheques.Properties.Caption");
      this.checkEmulateFiscalCheques.CheckedChanged += new System.EventHandler(this.checkEmulateFiscalCheques_CheckedChanged);
      // 
      // labelPrinter
      // 
      resources.ApplyResources(this.labelPrinter, "labelPrinter");
      this.labelPrinter.Name = "labelPrinter";
      // 
      // checkEmulateDayShift
      // 
      resources.ApplyResources(this.checkEmulateDayShift, "checkEmulateDayShift");
      this.checkEmulateDayShift.Name = "checkEmulateDayShift";
      this.checkEmulateDayShift.Properties.Caption = resources.GetString("checkEmulateDayShift.Properties.Caption");
      this.checkEmulateDayShift.CheckedChanged += new System.EventHandler(this.checkEmulateDayShift_CheckedChanged);
      // 
      // checkFullCheque
      // 
      resources.ApplyResources(this.checkFullCheque, "checkFullCheque");
      this.checkFullCheque.Name = "checkFullCheque";
      this.checkFullCheque.Properties.Caption = resources.GetString("checkFullCheque.Properties.Caption");
      this.checkFullCheque.CheckedChanged += new System.EventHandler(this.checkFullCheque_CheckedChanged);
      // 
      // checkNDS
      // 
      resources.ApplyResources(this.checkNDS, "checkNDS");
      this.checkNDS.Name = "checkNDS";
      this.checkNDS.Properties.Caption = resources.GetString("checkNDS.Properties.Caption");
      this.checkNDS.CheckedChanged += new System.EventHandler(this.checkNDS_CheckedChanged);
      // 
      // VirtualCashRegister
      // 
      this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("VirtualCashRegister.Appearance.BackColor")));
      this.Appearance.Options.UseBackColor = true;
      this.Controls.Add(tableLayoutPanel1);
      this.Name = "VirtualCashRegister";
      resources.ApplyResources(this, "$this");
      tableLayoutPanel1.ResumeLayout(false);
      tableLayoutPanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chkEmulateFiscalReports.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinCashNumber.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.completionStubPrinter.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEmulateFiscalCheques.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEmulateDayShift.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkFullCheque.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkNDS.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private Brarovo.UI.Common.BrarovoCompletion completionStubPrinter;
    private DevExpress.XtraEditors.SpinEdit spinCashNumber;
    private DevExpress.XtraEditors.CheckEdit checkEmulateFiscalCheques;
    internal DevExpress.XtraEditors.CheckEdit checkFullCheque;
    private DevExpress.XtraEditors.LabelControl labelCashNumber;
    private DevExpress.XtraEditors.LabelControl labelPrinter;
    private DevExpress.XtraEditors.CheckEdit chkEmulateFiscalReports;
    private DevExpress.XtraEditors.CheckEdit checkEmulateDayShift;
    internal DevExpress.XtraEditors.CheckEdit checkNDS;
  }
}
