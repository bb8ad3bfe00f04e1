namespace Brarovo.UI
{
    internal partial class AccountMultiSelectControl : DevExpress.XtraEditors.XtraUserControl
    {
        private System.ComponentModel.IContainer components = null;

        private Brarovo.UI.Common.Controls.DropDownTreeControl accountsDropDownTreeControl;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountMultiSelectControl));
            this.accountsDropDownTreeControl = new Brarovo.UI.Common.Controls.DropDownTreeControl();
            this.SuspendLayout();
            // 
            // accountsDropDownTreeControl
            // 
            this.accountsDropDownTreeControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("accountsDropDownTreeControl.Appearance.BackColor")));
            this.accountsDropDownTreeControl.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.accountsDropDownTreeControl, "accountsDropDownTreeControl");
            this.accountsDropDownTreeControl.Name = "accountsDropDownTreeControl";
            this.accountsDropDownTreeControl.PopupClosingOnEmptyHitDisabled = false;
            // 
            // AccountMultiSelectControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.accountsDropDownTreeControl);
            this.Name = "AccountMultiSelectControl";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
