namespace Brarovo.Configuration
{
    partial class BudgetAccountsTreeControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BudgetAccountsTreeControl));
            this.treeListAccounts = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnAccount = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnUseInBudget = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.treeListAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeListAccounts
            // 
            this.treeListAccounts.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnAccount,
            this.treeListColumnUseInBudget});
            resources.ApplyResources(this.treeListAccounts, "treeListAccounts");
            this.treeListAccounts.KeyFieldName = "Id";
            this.treeListAccounts.Name = "treeListAccounts";
            this.treeListAccounts.ParentFieldName = "ParentId";
            this.treeListAccounts.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit});
            this.treeListAccounts.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeListAccounts_CustomDrawNodeCell);
            this.treeListAccounts.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.treeListAccounts_ShowingEditor);
            // 
            // treeListColumnAccount
            // 
            resources.ApplyResources(this.treeListColumnAccount, "treeListColumnAccount");
            this.treeListColumnAccount.FieldName = "Name";
            this.treeListColumnAccount.Name = "treeListColumnAccount";
            this.treeListColumnAccount.OptionsColumn.AllowEdit = false;
            this.treeListColumnAccount.OptionsColumn.AllowMove = false;
            this.treeListColumnAccount.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnAccount.OptionsColumn.AllowSort = false;
            // 
            // treeListColumnUseInBudget
            // 
            resources.ApplyResources(this.treeListColumnUseInBudget, "treeListColumnUseInBudget");
            this.treeListColumnUseInBudget.ColumnEdit = this.repositoryItemCheckEdit;
            this.treeListColumnUseInBudget.FieldName = "UseInBudgetState";
            this.treeListColumnUseInBudget.Name = "treeListColumnUseInBudget";
            this.treeListColumnUseInBudget.OptionsColumn.AllowMove = false;
            this.treeListColumnUseInBudget.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnUseInBudget.OptionsColumn.AllowSort = false;
            // 
            // repositoryItemCheckEdit
            // 
            this.repositoryItemCheckEdit.AllowFocused = false;
            resources.ApplyResources(this.repositoryItemCheckEdit, "repositoryItemCheckEdit");
            this.repositoryItemCheckEdit.Name = "repositoryItemCheckEdit";
            this.repositoryItemCheckEdit.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit_CheckedChanged);
            // 
            // groupControl
            // 
            this.groupControl.Controls.Add(this.treeListAccounts);
            resources.ApplyResources(this.groupControl, "groupControl");
            this.groupControl.Name = "groupControl";
            // 
            // BudgetAccountsTreeControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl);
            this.Name = "BudgetAccountsTreeControl";
            ((System.ComponentModel.ISupportInitialize)(this.treeListAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraTreeList.TreeList treeListAccounts;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnAccount;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnUseInBudget;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit;
    }
}
