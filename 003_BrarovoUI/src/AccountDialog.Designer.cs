namespace Brarovo.UI {
  partial class AccountDialog {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountDialog));
      this.label1 = new System.Windows.Forms.Label();
      this.sbOk = new DevExpress.XtraEditors.SimpleButton();
      this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
      this.ceUser = new DevExpress.XtraEditors.CheckEdit();
      this.ceInNewTab = new DevExpress.XtraEditors.CheckEdit();
      this.rcAccount = new Brarovo.UI.Common.BrarovoCompletion();
      this.rcUser = new Brarovo.UI.Common.BrarovoCompletion();
      ((System.ComponentModel.ISupportInitialize)(this.ceUser.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ceInNewTab.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.rcAccount.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.rcUser.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // sbOk
      // 
      this.sbOk.DialogResult = System.Windows.Forms.DialogResult.OK;
      resources.ApplyResources(this.sbOk, "sbOk");
      this.sbOk.Name = "sbOk";
      // 
      // sbCancel
      // 
      this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      resources.ApplyResources(this.sbCancel, "sbCancel");
      this.sbCancel.Name = "sbCancel";
      // 
      // ceUser
      // 
      resources.ApplyResources(this.ceUser, "ceUser");
      this.ceUser.Name = "ceUser";
      this.ceUser.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
      this.ceUser.Properties.Appearance.Options.UseFont = true;
      this.ceUser.Properties.Caption = resources.GetString("ceUser.Properties.Caption");
      // 
      // ceInNewTab
      // 
      resources.ApplyResources(this.ceInNewTab, "ceInNewTab");
      this.ceInNewTab.Name = "ceInNewTab";
      this.ceInNewTab.Properties.Caption = resources.GetString("ceInNewTab.Properties.Caption");
      // 
      // rcAccount
      // 
      this.rcAccount.EnterMoveNextControl = true;
      resources.ApplyResources(this.rcAccount, "rcAccount");
      this.rcAccount.Name = "rcAccount";
      this.rcAccount.Properties.AddIfNotExists = false;
      this.rcAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.rcAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcAccount.Properties.Buttons")))),
        new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcAccount.Properties.Buttons1"))), resources.GetString("rcAccount.Properties.Buttons2"))});
      this.rcAccount.Properties.CurrentObject = null;
      this.rcAccount.Properties.DataModel = null;
      this.rcAccount.Properties.DropDownRows = 13;
      this.rcAccount.Properties.ExactNameDeletedITemsShow = true;
      this.rcAccount.Properties.HotTrackItems = false;
      this.rcAccount.Properties.ImmediatePopup = true;
      this.rcAccount.Properties.NullText = resources.GetString("rcAccount.Properties.NullText");
      this.rcAccount.Properties.ShowAddButton = true;
      this.rcAccount.Properties.ShowEditButton = true;
      this.rcAccount.Properties.ShowFooter = false;
      this.rcAccount.Properties.ShowHeader = false;
      this.rcAccount.Properties.ShowPopupShadow = false;
      this.rcAccount.Properties.SortData = false;
      this.rcAccount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
      this.rcAccount.Properties.ValidateOnEnterKey = true;
      // 
      // rcUser
      // 
      this.rcUser.EnterMoveNextControl = true;
      resources.ApplyResources(this.rcUser, "rcUser");
      this.rcUser.Name = "rcUser";
      this.rcUser.Properties.AddIfNotExists = false;
      this.rcUser.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.rcUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcUser.Properties.Buttons")))),
        new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcUser.Properties.Buttons1"))), resources.GetString("rcUser.Properties.Buttons2"))});
      this.rcUser.Properties.CurrentObject = null;
      this.rcUser.Properties.DataModel = null;
      this.rcUser.Properties.DropDownRows = 13;
      this.rcUser.Properties.ExactNameDeletedITemsShow = true;
      this.rcUser.Properties.HotTrackItems = false;
      this.rcUser.Properties.ImmediatePopup = true;
      this.rcUser.Properties.NullText = resources.GetString("rcUser.Properties.NullText");
      this.rcUser.Properties.ShowAddButton = true;
      this.rcUser.Properties.ShowEditButton = true;
      this.rcUser.Properties.ShowFooter = false;
      this.rcUser.Properties.ShowHeader = false;
      this.rcUser.Properties.ShowPopupShadow = false;
      this.rcUser.Properties.SortData = true;
      this.rcUser.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
      this.rcUser.Properties.ValidateOnEnterKey = true;
      // 
      // AccountDialog
      // 
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.rcAccount);
      this.Controls.Add(this.ceInNewTab);
      this.Controls.Add(this.rcUser);
      this.Controls.Add(this.ceUser);
      this.Controls.Add(this.sbCancel);
      this.Controls.Add(this.sbOk);
      this.Controls.Add(this.label1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "AccountDialog";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      ((System.ComponentModel.ISupportInitialize)(this.ceUser.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ceInNewTab.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.rcAccount.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.rcUser.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.Label label1;
    private DevExpress.XtraEditors.SimpleButton sbOk;
    private DevExpress.XtraEditors.SimpleButton sbCancel;
    private DevExpress.XtraEditors.CheckEdit ceUser;
    private Brarovo.UI.Common.BrarovoCompletion rcUser;
    private DevExpress.XtraEditors.CheckEdit ceInNewTab;
    private Brarovo.UI.Common.BrarovoCompletion rcAccount;
  }
}
