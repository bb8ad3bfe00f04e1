namespace Brarovo.UI.Egais
{
  partial class EgaisOrganizationEditDialog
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
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EgaisOrganizationEditDialog));
      this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
      this.labelNativeCounteragent = new DevExpress.XtraEditors.LabelControl();
      this.labelShortName = new DevExpress.XtraEditors.LabelControl();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.labelEgaisClientRegId = new DevExpress.XtraEditors.LabelControl();
      this.labelAddress = new DevExpress.XtraEditors.LabelControl();
      this.labelRegionCode = new DevExpress.XtraEditors.LabelControl();
      this.labelCountryCode = new DevExpress.XtraEditors.LabelControl();
      this.labelKpp = new DevExpress.XtraEditors.LabelControl();
      this.labelInn = new DevExpress.XtraEditors.LabelControl();
      this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
      this.textEditShortName = new DevExpress.XtraEditors.TextEdit();
      this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
      this.textEditFullName = new DevExpress.XtraEditors.TextEdit();
      this.textEditEgaisClientRegId = new DevExpress.XtraEditors.TextEdit();
      this.textEditInn = new DevExpress.XtraEditors.TextEdit();
      this.textEditKpp = new DevExpress.XtraEditors.TextEdit();
      this.textCountryCode = new DevExpress.XtraEditors.TextEdit();
      this.textRegionCode = new DevExpress.XtraEditors.TextEdit();
      this.memoEditAddress = new DevExpress.XtraEditors.MemoEdit();
      this.comboBoxOrganizationType = new DevExpress.XtraEditors.ComboBoxEdit();
      this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
      this.comboBoxNativeCounteragent = new DevExpress.XtraEditors.ComboBoxEdit();
      this.tableLayoutPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.textEditShortName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditFullName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditEgaisClientRegId.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditInn.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditKpp.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textCountryCode.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textRegionCode.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.memoEditAddress.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxOrganizationType.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxNativeCounteragent.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // tableLayoutPanel
      // 
      resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
      this.tableLayoutPanel.Controls.Add(this.buttonCancel, 2, 10);
      this.tableLayoutPanel.Controls.Add(this.labelNativeCounteragent, 0, 0);
      this.tableLayoutPanel.Controls.Add(this.labelShortName, 0, 1);
      this.tableLayoutPanel.Controls.Add(this.labelControl3, 0, 2);
      this.tableLayoutPanel.Controls.Add(this.labelEgaisClientRegId, 0, 3);
      this.tableLayoutPanel.Controls.Add(this.labelAddress, 0, 9);
      this.tableLayoutPanel.Controls.Add(this.labelRegionCode, 0, 8);
      this.tableLayoutPanel.Controls.Add(this.labelCountryCode, 0, 7);
      this.tableLayoutPanel.Controls.Add(this.labelKpp, 0, 6);
      this.tableLayoutPanel.Controls.Add(this.labelInn, 0, 5);
      this.tableLayoutPanel.Controls.Add(this.labelControl11, 0, 4);
      this.tableLayoutPanel.Controls.Add(this.textEditShortName, 1, 1);
      this.tableLayoutPanel.Controls.Add(this.textEditFullName, 1, 2);
      this.tableLayoutPanel.Controls.Add(this.textEditEgaisClientRegId, 1, 3);
      this.tableLayoutPanel.Controls.Add(this.textEditInn, 1, 5);
      this.tableLayoutPanel.Controls.Add(this.textEditKpp, 1, 6);
      this.tableLayoutPanel.Controls.Add(this.textCountryCode, 1, 7);
      this.tableLayoutPanel.Controls.Add(this.textRegionCode, 1, 8);
      this.tableLayoutPanel.Controls.Add(this.memoEditAddress, 1, 9);
      this.tableLayoutPanel.Controls.Add(this.comboBoxOrganizationType, 1, 4);
      this.tableLayoutPanel.Controls.Add(this.buttonSave, 1, 10);
      this.tableLayoutPanel.Controls.Add(this.comboBoxNativeCounteragent, 1, 0);
      this.tableLayoutPanel.Name = "tableLayoutPanel";
      // 
      // buttonCancel
      // 
      resources.ApplyResources(this.buttonCancel, "buttonCancel");
      this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.buttonCancel.Name = "buttonCancel";
      this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
      // 
      // labelNativeCounteragent
      // 
      resources.ApplyResources(this.labelNativeCounteragent, "labelNativeCounteragent");
      this.labelNativeCounteragent.Name = "labelNativeCounteragent";
      // 
      // labelShortName
      // 
      resources.ApplyResources(this.labelShortName, "labelShortName");
      this.labelShortName.Name = "labelShortName";
      // 
      // labelControl3
      // 
      resources.ApplyResources(this.labelControl3, "labelControl3");
      this.labelControl3.Name = "labelControl3";
      // 
      // labelEgaisClientRegId
      // 
      resources.ApplyResources(this.labelEgaisClientRegId, "labelEgaisClientRegId");
      this.labelEgaisClientRegId.Name = "labelEgaisClientRegId";
      // 
      // labelAddress
      // 
      resources.ApplyResources(this.labelAddress, "labelAddress");
      this.labelAddress.Name = "labelAddress";
      // 
      // labelRegionCode
      // 
      resources.ApplyResources(this.labelRegionCode, "labelRegionCode");
      this.labelRegionCode.Name = "labelRegionCode";
      // 
      // labelCountryCode
      // 
      resources.ApplyResources(this.labelCountryCode, "labelCountryCode");
      this.labelCountryCode.Name = "labelCountryCode";
      // 
      // labelKpp
      // 
      resources.ApplyResources(this.labelKpp, "labelKpp");
      this.labelKpp.Name = "labelKpp";
      // 
      // labelInn
      // 
      resources.ApplyResources(this.labelInn, "labelInn");
      this.labelInn.Name = "labelInn";
      // 
      // labelControl11
      // 
      resources.ApplyResources(this.labelControl11, "labelControl11");
      this.labelControl11.Name = "labelControl11";
      // 
      // textEditShortName
      // 
      this.tableLayoutPanel.SetColumnSpan(this.textEditShortName, 2);
      resources.ApplyResources(this.textEditShortName, "textEditShortName");
      this.textEditShortName.Name = "textEditShortName";
      this.textEditShortName.Properties.MaxLength = 64;
      this.textEditShortName.ShowToolTips = false;
      this.textEditShortName.ToolTipController = this.toolTipController;
      this.textEditShortName.EditValueChanged += new System.EventHandler(this.OnControlEditValueChanged);
      // 
      // textEditFullName
      // 
      this.tableLayoutPanel.SetColumnSpan(this.textEditFullName, 2);
      resources.ApplyResources(this.textEditFullName, "textEditFullName");
      this.textEditFullName.Name = "textEditFullName";
      this.textEditFullName.Properties.MaxLength = 255;
      this.textEditFullName.ShowToolTips = false;
      this.textEditFullName.ToolTipController = this.toolTipController;
      this.textEditFullName.EditValueChanged += new System.EventHandler(this.OnControlEditValueChanged);
      // 
      // textEditEgaisClientRegId
      // 
      this.tableLayoutPanel.SetColumnSpan(this.textEditEgaisClientRegId, 2);
      resources.ApplyResources(this.textEditEgaisClientRegId, "textEditEgaisClientRegId");
      this.textEditEgaisClientRegId.Name = "textEditEgaisClientRegId";
      this.textEditEgaisClientRegId.Properties.Mask.EditMask = resources.GetString("textEditEgaisClientRegId.Properties.Mask.EditMask");
      this.textEditEgaisClientRegId.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditEgaisClientRegId.Properties.Mask.MaskType")));
      this.textEditEgaisClientRegId.Properties.MaxLength = 50;
      this.textEditEgaisClientRegId.ShowToolTips = false;
      this.textEditEgaisClientRegId.ToolTipController = this.toolTipController;
      this.textEditEgaisClientRegId.EditValueChanged += new System.EventHandler(this.OnControlEditValueChanged);
      // 
      // textEditInn
      // 
      this.tableLayoutPanel.SetColumnSpan(this.textEditInn, 2);
      resources.ApplyResources(this.textEditInn, "textEditInn");
      this.textEditInn.Name = "textEditInn";
      this.textEditInn.Properties.Mask.EditMask = resources.GetString("textEditInn.Properties.Mask.EditMask");
      this.textEditInn.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditInn.Properties.Mask.MaskType")));
      this.textEditInn.Properties.MaxLength = 50;
      this.textEditInn.ShowToolTips = false;
      this.textEditInn.ToolTipController = this.toolTipController;
      this.textEditInn.EditValueChanged += new System.EventHandler(this.OnControlEditValueChanged);
      // 
      // textEditKpp
      // 
      this.tableLayoutPanel.SetColumnSpan(this.textEditKpp, 2);
      resources.ApplyResources(this.textEditKpp, "textEditKpp");
      this.textEditKpp.Name = "textEditKpp";
      this.textEditKpp.Properties.Mask.EditMask = resources.GetString("textEditKpp.Properties.Mask.EditMask");
      this.textEditKpp.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditKpp.Properties.Mask.MaskType")));
      this.textEditKpp.Properties.MaxLength = 9;
      this.textEditKpp.ShowToolTips = false;
      this.textEditKpp.ToolTipController = this.toolTipController;
      this.textEditKpp.EditValueChanged += new System.EventHandler(this.OnControlEditValueChanged);
      // 
      // textCountryCode
      // 
      this.tableLayoutPanel.SetColumnSpan(this.textCountryCode, 2);
      resources.ApplyResources(this.textCountryCode, "textCountryCode");
      this.textCountryCode.Name = "textCountryCode";
      this.textCountryCode.Properties.Mask.EditMask = resources.GetString("textCountryCode.Properties.Mask.EditMask");
      this.textCountryCode.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textCountryCode.Properties.Mask.MaskType")));
      this.textCountryCode.ShowToolTips = false;
      this.textCountryCode.ToolTipController = this.toolTipController;
      this.textCountryCode.EditValueChanged += new System.EventHandler(this.OnControlEditValueChanged);
      // 
      // textRegionCode
      // 
      this.tableLayoutPanel.SetColumnSpan(this.textRegionCode, 2);
      resources.ApplyResources(this.textRegionCode, "textRegionCode");
      this.textRegionCode.Name = "textRegionCode";
      this.textRegionCode.Properties.Mask.EditMask = resources.GetString("textRegionCode.Properties.Mask.EditMask");
      this.textRegionCode.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textRegionCode.Properties.Mask.MaskType")));
      this.textRegionCode.ShowToolTips = false;
      this.textRegionCode.ToolTipController = this.toolTipController;
      this.textRegionCode.EditValueChanged += new System.EventHandler(this.OnControlEditValueChanged);
      // 
      // memoEditAddress
      // 
      this.tableLayoutPanel.SetColumnSpan(this.memoEditAddress, 2);
      resources.ApplyResources(this.memoEditAddress, "memoEditAddress");
      this.memoEditAddress.Name = "memoEditAddress";
      this.memoEditAddress.Properties.MaxLength = 2000;
      this.memoEditAddress.ShowToolTips = false;
      this.memoEditAddress.EditValueChanged += new System.EventHandler(this.OnControlEditValueChanged);
      // 
      // comboBoxOrganizationType
      // 
      this.tableLayoutPanel.SetColumnSpan(this.comboBoxOrganizationType, 2);
      resources.ApplyResources(this.comboBoxOrganizationType, "comboBoxOrganizationType");
      this.comboBoxOrganizationType.Name = "comboBoxOrganizationType";
      this.comboBoxOrganizationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxOrganizationType.Properties.Buttons"))))});
      this.comboBoxOrganizationType.ShowToolTips = false;
      this.comboBoxOrganizationType.ToolTipController = this.toolTipController;
      this.comboBoxOrganizationType.EditValueChanged += new System.EventHandler(this.comboBoxOrganizationType_EditValueChanged);
      // 
      // buttonSave
      // 
      resources.ApplyResources(this.buttonSave, "buttonSave");
      this.buttonSave.Name = "buttonSave";
      this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
      // 
      // comboBoxNativeCounteragent
      // 
      this.tableLayoutPanel.SetColumnSpan(this.comboBoxNativeCounteragent, 2);
      resources.ApplyResources(this.comboBoxNativeCounteragent, "comboBoxNativeCounteragent");
      this.comboBoxNativeCounteragent.Name = "comboBoxNativeCounteragent";
      this.comboBoxNativeCounteragent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxNativeCounteragent.Properties.Buttons"))))});
      this.comboBoxNativeCounteragent.ShowToolTips = false;
      this.comboBoxNativeCounteragent.ToolTipController = this.toolTipController;
      this.comboBoxNativeCounteragent.EditValueChanged += new System.EventHandler(this.comboBoxNativeCounteragent_EditValueChanged);
      // 
      // EgaisOrganizationEditDialog
      // 
      this.AcceptButton = this.buttonSave;
      this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("EgaisOrganizationEditDialog.Appearance.BackColor")));
      this.Appearance.Options.UseBackColor = true;
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
      this.CancelButton = this.buttonCancel;
      this.Controls.Add(this.tableLayoutPanel);
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "EgaisOrganizationEditDialog";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.tableLayoutPanel.ResumeLayout(false);
      this.tableLayoutPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.textEditShortName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditFullName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditEgaisClientRegId.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditInn.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditKpp.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textCountryCode.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textRegionCode.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.memoEditAddress.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxOrganizationType.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxNativeCounteragent.Properties)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
    private DevExpress.XtraEditors.SimpleButton buttonCancel;
    private DevExpress.XtraEditors.LabelControl labelNativeCounteragent;
    private DevExpress.XtraEditors.LabelControl labelShortName;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.LabelControl labelEgaisClientRegId;
    private DevExpress.XtraEditors.LabelControl labelInn;
    private DevExpress.XtraEditors.LabelControl labelKpp;
    private DevExpress.XtraEditors.LabelControl labelCountryCode;
    private DevExpress.XtraEditors.LabelControl labelRegionCode;
    private DevExpress.XtraEditors.LabelControl labelAddress;
    private DevExpress.XtraEditors.LabelControl labelControl11;
    private DevExpress.XtraEditors.TextEdit textEditShortName;
    private DevExpress.XtraEditors.TextEdit textEditFullName;
    private DevExpress.XtraEditors.TextEdit textEditEgaisClientRegId;
    private DevExpress.XtraEditors.TextEdit textEditInn;
    private DevExpress.XtraEditors.TextEdit textEditKpp;
    private DevExpress.XtraEditors.TextEdit textCountryCode;
    private DevExpress.XtraEditors.TextEdit textRegionCode;
    private DevExpress.XtraEditors.MemoEdit memoEditAddress;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxOrganizationType;
    private DevExpress.XtraEditors.SimpleButton buttonSave;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxNativeCounteragent;
    private DevExpress.Utils.ToolTipController toolTipController;
  }

}
