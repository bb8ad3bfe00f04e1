namespace Brarovo.UI.Common.Stores
{
    partial class StoreCommonPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StoreCommonPanel));
            this.labelRoles = new System.Windows.Forms.Label();
            this.btnRemoveResponsibleRole = new DevExpress.XtraEditors.SimpleButton();
            this.listOfResponsibleRoles = new DevExpress.XtraEditors.ListBoxControl();
            this.btnAddResponsibleRole = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddResponsibleUser = new DevExpress.XtraEditors.SimpleButton();
            this.labelUsers = new System.Windows.Forms.Label();
            this.btnRemoveResponsibleUser = new DevExpress.XtraEditors.SimpleButton();
            this.listOfResponsibleUsers = new DevExpress.XtraEditors.ListBoxControl();
            this.panelUsers = new DevExpress.XtraEditors.PanelControl();
            this.panelRoles = new DevExpress.XtraEditors.PanelControl();
            this.mainPanel = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.listOfResponsibleRoles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listOfResponsibleUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelUsers)).BeginInit();
            this.panelUsers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelRoles)).BeginInit();
            this.panelRoles.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelRoles
            // 
            resources.ApplyResources(this.labelRoles, "labelRoles");
            this.labelRoles.Name = "labelRoles";
            // 
            // btnRemoveResponsibleRole
            // 
            resources.ApplyResources(this.btnRemoveResponsibleRole, "btnRemoveResponsibleRole");
            this.btnRemoveResponsibleRole.Name = "btnRemoveResponsibleRole";
            this.btnRemoveResponsibleRole.Click += new System.EventHandler(this.btnRemoveResponsibleRole_Click);
            // 
            // listOfResponsibleRoles
            // 
            resources.ApplyResources(this.listOfResponsibleRoles, "listOfResponsibleRoles");
            this.listOfResponsibleRoles.Name = "listOfResponsibleRoles";
            // 
            // btnAddResponsibleRole
            // 
            resources.ApplyResources(this.btnAddResponsibleRole, "btnAddResponsibleRole");
            this.btnAddResponsibleRole.Name = "btnAddResponsibleRole";
            this.btnAddResponsibleRole.Click += new System.EventHandler(this.btnAddResponsibleRole_Click);
            // 
            // btnAddResponsibleUser
            // 
            resources.ApplyResources(this.btnAddResponsibleUser, "btnAddResponsibleUser");
            this.btnAddResponsibleUser.Name = "btnAddResponsibleUser";
            this.btnAddResponsibleUser.Click += new System.EventHandler(this.btnAddResponsibleUser_Click);
            // 
            // labelUsers
            // 
            resources.ApplyResources(this.labelUsers, "labelUsers");
            this.labelUsers.Name = "labelUsers";
            // 
            // btnRemoveResponsibleUser
            // 
            resources.ApplyResources(this.btnRemoveResponsibleUser, "btnRemoveResponsibleUser");
            this.btnRemoveResponsibleUser.Name = "btnRemoveResponsibleUser";
            this.btnRemoveResponsibleUser.Click += new System.EventHandler(this.btnRemoveResponsibleUser_Click);
            // 
            // listOfResponsibleUsers
            // 
            resources.ApplyResources(this.listOfResponsibleUsers, "listOfResponsibleUsers");
            this.listOfResponsibleUsers.Name = "listOfResponsibleUsers";
            // 
            // panelUsers
            // 
            this.panelUsers.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelUsers.Appearance.BackColor")));
            this.panelUsers.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.panelUsers, "panelUsers");
            this.panelUsers.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelUsers.Controls.Add(this.labelUsers);
            this.panelUsers.Controls.Add(this.listOfResponsibleUsers);
            this.panelUsers.Controls.Add(this.btnAddResponsibleUser);
            this.panelUsers.Controls.Add(this.btnRemoveResponsibleUser);
            this.panelUsers.Name = "panelUsers";
            // 
            // panelRoles
            // 
            this.panelRoles.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelRoles.Appearance.BackColor")));
            this.panelRoles.Appearance.Options.UseBackColor = true;
            this.panelRoles.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelRoles.Controls.Add(this.labelRoles);
            this.panelRoles.Controls.Add(this.btnAddResponsibleRole);
            this.panelRoles.Controls.Add(this.listOfResponsibleRoles);
            this.panelRoles.Controls.Add(this.btnRemoveResponsibleRole);
            resources.ApplyResources(this.panelRoles, "panelRoles");
            this.panelRoles.Name = "panelRoles";
            // 
            // mainPanel
            // 
            this.mainPanel.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.mainPanel, "mainPanel");
            this.mainPanel.Controls.Add(this.panelUsers, 0, 0);
            this.mainPanel.Controls.Add(this.panelRoles, 0, 1);
            this.mainPanel.Name = "mainPanel";
            // 
            // StoreCommonPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainPanel);
            this.Name = "StoreCommonPanel";
            ((System.ComponentModel.ISupportInitialize)(this.listOfResponsibleRoles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listOfResponsibleUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelUsers)).EndInit();
            this.panelUsers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelRoles)).EndInit();
            this.panelRoles.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labelRoles;
        private DevExpress.XtraEditors.SimpleButton btnRemoveResponsibleRole;
        private DevExpress.XtraEditors.ListBoxControl listOfResponsibleRoles;
        private DevExpress.XtraEditors.SimpleButton btnAddResponsibleRole;
        private DevExpress.XtraEditors.SimpleButton btnAddResponsibleUser;
        private System.Windows.Forms.Label labelUsers;
        private DevExpress.XtraEditors.SimpleButton btnRemoveResponsibleUser;
        private DevExpress.XtraEditors.ListBoxControl listOfResponsibleUsers;
        private DevExpress.XtraEditors.PanelControl panelUsers;
        private DevExpress.XtraEditors.PanelControl panelRoles;
        private System.Windows.Forms.TableLayoutPanel mainPanel;
    }
}
