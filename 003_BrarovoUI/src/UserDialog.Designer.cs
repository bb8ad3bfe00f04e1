namespace Brarovo.UI
{
partial class UserDialog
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
   if ( disposing && ( components != null ) )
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserDialog));
            this.ceInNewTab = new DevExpress.XtraEditors.CheckEdit();
            this.sbOk = new DevExpress.XtraEditors.SimpleButton();
            this.rcUser = new Brarovo.UI.Common.BrarovoCompletion();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lblUser = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ceInNewTab.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcUser.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ceInNewTab
            // 
            resources.ApplyResources(this.ceInNewTab, "ceInNewTab");
            this.ceInNewTab.Name = "ceInNewTab";
            this.ceInNewTab.Properties.Caption = resources.GetString("ceInNewTab.Properties.Caption");
            // 
            // sbOk
            // 
            resources.ApplyResources(this.sbOk, "sbOk");
            this.sbOk.Name = "sbOk";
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
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcUser.Properties.Buttons1"))))});
            this.rcUser.Properties.CurrentObject = null;
            this.rcUser.Properties.DataModel = null;
            this.rcUser.Properties.DropDownRows = 13;
            this.rcUser.Properties.ExactNameDeletedITemsShow = true;
            this.rcUser.Properties.FirstColumnWidth = 20;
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
            // sbCancel
            // 
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.sbCancel, "sbCancel");
            this.sbCancel.Name = "sbCancel";
            // 
            // lblUser
            // 
            resources.ApplyResources(this.lblUser, "lblUser");
            this.lblUser.Name = "lblUser";
            // 
            // UserDialog
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ceInNewTab);
            this.Controls.Add(this.sbOk);
            this.Controls.Add(this.rcUser);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.lblUser);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.ceInNewTab.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcUser.Properties)).EndInit();
            this.ResumeLayout(false);

}

#endregion
   private Brarovo.UI.Common.BrarovoCompletion rcUser;
   private System.Windows.Forms.Label lblUser;
   private DevExpress.XtraEditors.SimpleButton sbCancel;
   private DevExpress.XtraEditors.SimpleButton sbOk;
   private DevExpress.XtraEditors.CheckEdit ceInNewTab;
   
}
}
