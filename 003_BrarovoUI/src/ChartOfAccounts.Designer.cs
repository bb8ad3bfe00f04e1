namespace Brarovo.UI
{
    partial class ChartOfAccounts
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChartOfAccounts));
            this.treeOfAccounts = new DevExpress.XtraTreeList.TreeList();
            this.cAccount = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cBalance = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cDeleted = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.transactionItem = new System.Windows.Forms.ToolStripMenuItem();
            this.makeSubAccount = new System.Windows.Forms.ToolStripMenuItem();
            this.showForm = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteAcc = new System.Windows.Forms.ToolStripMenuItem();
            this.treeImageList = new DevExpress.Utils.ImageCollection(this.components);
            this.sbAddAccount = new DevExpress.XtraEditors.SimpleButton();
            this.ceDeleted = new DevExpress.XtraEditors.CheckEdit();
            this.sbRefreshBalance = new Brarovo.Framework.UI.Common.ActiveButton();
            this.chartOfAccountsSearchControl = new ChartOfAccountsSearchControl();
            ((System.ComponentModel.ISupportInitialize)(this.treeOfAccounts)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDeleted.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // treeOfAccounts
            // 
            resources.ApplyResources(this.treeOfAccounts, "treeOfAccounts");
            this.treeOfAccounts.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.treeOfAccounts.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.treeOfAccounts.Appearance.Empty.Options.UseBackColor = true;
            this.treeOfAccounts.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.treeOfAccounts.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.treeOfAccounts.Appearance.EvenRow.Options.UseBackColor = true;
            this.treeOfAccounts.Appearance.EvenRow.Options.UseForeColor = true;
            this.treeOfAccounts.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.treeOfAccounts.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.treeOfAccounts.Appearance.FocusedCell.Options.UseBackColor = true;
            this.treeOfAccounts.Appearance.FocusedCell.Options.UseForeColor = true;
            this.treeOfAccounts.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.treeOfAccounts.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.treeOfAccounts.Appearance.FocusedRow.Options.UseBackColor = true;
            this.treeOfAccounts.Appearance.FocusedRow.Options.UseForeColor = true;
            this.treeOfAccounts.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(243, 174, 66);
            this.treeOfAccounts.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(243, 174, 66);
            this.treeOfAccounts.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.treeOfAccounts.Appearance.FooterPanel.Options.UseBackColor = true;
            this.treeOfAccounts.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.treeOfAccounts.Appearance.FooterPanel.Options.UseForeColor = true;
            this.treeOfAccounts.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(243, 174, 66);
            this.treeOfAccounts.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(243, 174, 66);
            this.treeOfAccounts.Appearance.GroupButton.Options.UseBackColor = true;
            this.treeOfAccounts.Appearance.GroupButton.Options.UseBorderColor = true;
            this.treeOfAccounts.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(255, 193, 95);
            this.treeOfAccounts.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(255, 193, 95);
            this.treeOfAccounts.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.treeOfAccounts.Appearance.GroupFooter.Options.UseBackColor = true;
            this.treeOfAccounts.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.treeOfAccounts.Appearance.GroupFooter.Options.UseForeColor = true;
            this.treeOfAccounts.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(255, 193, 95);
            this.treeOfAccounts.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(255, 193, 95);
            this.treeOfAccounts.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.treeOfAccounts.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.treeOfAccounts.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.treeOfAccounts.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.treeOfAccounts.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.treeOfAccounts.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.treeOfAccounts.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.treeOfAccounts.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.treeOfAccounts.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(175, 175, 175);
            this.treeOfAccounts.Appearance.HorzLine.Options.UseBackColor = true;
            this.treeOfAccounts.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.treeOfAccounts.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.treeOfAccounts.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.treeOfAccounts.Appearance.OddRow.Options.UseBackColor = true;
            this.treeOfAccounts.Appearance.OddRow.Options.UseBorderColor = true;
            this.treeOfAccounts.Appearance.OddRow.Options.UseForeColor = true;
            this.treeOfAccounts.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.treeOfAccounts.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.treeOfAccounts.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.treeOfAccounts.Appearance.Preview.Options.UseBackColor = true;
            this.treeOfAccounts.Appearance.Preview.Options.UseFont = true;
            this.treeOfAccounts.Appearance.Preview.Options.UseForeColor = true;
            this.treeOfAccounts.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.treeOfAccounts.Appearance.Row.BorderColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.treeOfAccounts.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.treeOfAccounts.Appearance.Row.Options.UseBackColor = true;
            this.treeOfAccounts.Appearance.Row.Options.UseBorderColor = true;
            this.treeOfAccounts.Appearance.Row.Options.UseForeColor = true;
            this.treeOfAccounts.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.treeOfAccounts.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.treeOfAccounts.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeOfAccounts.Appearance.SelectedRow.Options.UseForeColor = true;
            this.treeOfAccounts.Appearance.TreeLine.BackColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.treeOfAccounts.Appearance.TreeLine.Options.UseBackColor = true;
            this.treeOfAccounts.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(175, 175, 175);
            this.treeOfAccounts.Appearance.VertLine.Options.UseBackColor = true;
            this.treeOfAccounts.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.treeOfAccounts.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.cAccount,
            this.cType,
            this.cBalance,
            this.cDeleted,
            this.cCode});
            this.treeOfAccounts.ContextMenuStrip = this.contextMenuStrip;
            this.treeOfAccounts.Name = "treeOfAccounts";
            this.treeOfAccounts.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeOfAccounts.OptionsBehavior.DragNodes = true;
            this.treeOfAccounts.OptionsBehavior.Editable = false;
            this.treeOfAccounts.OptionsMenu.EnableColumnMenu = false;
            this.treeOfAccounts.OptionsMenu.EnableFooterMenu = false;
            this.treeOfAccounts.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeOfAccounts.OptionsView.AutoWidth = false;
            this.treeOfAccounts.OptionsView.EnableAppearanceEvenRow = true;
            this.treeOfAccounts.OptionsView.EnableAppearanceOddRow = true;
            this.treeOfAccounts.OptionsView.ShowHorzLines = false;
            this.treeOfAccounts.OptionsView.ShowIndicator = false;
            this.treeOfAccounts.StateImageList = this.treeImageList;
            this.treeOfAccounts.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeOfAccounts_NodeCellStyle);
            this.treeOfAccounts.CompareNodeValues += new DevExpress.XtraTreeList.CompareNodeValuesEventHandler(this.treeOfAccounts_CompareNodeValues);
            this.treeOfAccounts.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeOfAccounts_CustomDrawNodeCell);
            this.treeOfAccounts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeOfAccounts_KeyDown);
            this.treeOfAccounts.DragOver += new System.Windows.Forms.DragEventHandler(this.treeOfAccounts_DragOver);
            this.treeOfAccounts.BeforeDragNode += new DevExpress.XtraTreeList.BeforeDragNodeEventHandler(this.treeOfAccounts_BeforeDragNode);
            this.treeOfAccounts.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.treeOfAccounts_GetStateImage);
            this.treeOfAccounts.DoubleClick += new System.EventHandler(this.treeOfAccounts_DoubleClick);
            this.treeOfAccounts.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeOfAccounts_DragDrop);
            this.treeOfAccounts.Click += new System.EventHandler(this.treeOfAccounts_Click);
            // 
            // cAccount
            // 
            resources.ApplyResources(this.cAccount, "cAccount");
            this.cAccount.FieldName = "Name";
            this.cAccount.Name = "cAccount";
            this.cAccount.OptionsColumn.AllowMove = false;
            // 
            // cType
            // 
            resources.ApplyResources(this.cType, "cType");
            this.cType.FieldName = "Type";
            this.cType.Name = "cType";
            this.cType.OptionsColumn.AllowMove = false;
            this.cType.OptionsColumn.FixedWidth = true;
            // 
            // cBalance
            // 
            resources.ApplyResources(this.cBalance, "cBalance");
            this.cBalance.FieldName = "Balance";
            this.cBalance.Format.FormatString = "N2";
            this.cBalance.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cBalance.Name = "cBalance";
            this.cBalance.OptionsColumn.AllowMove = false;
            this.cBalance.OptionsColumn.FixedWidth = true;
            // 
            // cDeleted
            // 
            this.cDeleted.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cDeleted.AppearanceCell.Options.UseFont = true;
            resources.ApplyResources(this.cDeleted, "cDeleted");
            this.cDeleted.FieldName = "Deleted";
            this.cDeleted.Name = "cDeleted";
            this.cDeleted.OptionsColumn.AllowEdit = false;
            this.cDeleted.OptionsColumn.FixedWidth = true;
            // 
            // cCode
            // 
            resources.ApplyResources(this.cCode, "cCode");
            this.cCode.FieldName = "Code";
            this.cCode.Name = "cCode";
            this.cCode.OptionsColumn.AllowMove = false;
            this.cCode.OptionsColumn.FixedWidth = true;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.transactionItem,
            this.makeSubAccount,
            this.showForm,
            this.deleteAcc});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.contextMenuStrip, "contextMenuStrip");
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // transactionItem
            // 
            resources.ApplyResources(this.transactionItem, "transactionItem");
            this.transactionItem.Name = "transactionItem";
            this.transactionItem.Click += new System.EventHandler(this.transactionItem_Click);
            // 
            // makeSubAccount
            // 
            this.makeSubAccount.Name = "makeSubAccount";
            resources.ApplyResources(this.makeSubAccount, "makeSubAccount");
            this.makeSubAccount.Click += new System.EventHandler(this.makeSubAccount_Click);
            // 
            // showForm
            // 
            this.showForm.Name = "showForm";
            resources.ApplyResources(this.showForm, "showForm");
            this.showForm.Click += new System.EventHandler(this.showForm_Click);
            // 
            // deleteAcc
            // 
            this.deleteAcc.Name = "deleteAcc";
            resources.ApplyResources(this.deleteAcc, "deleteAcc");
            this.deleteAcc.Click += new System.EventHandler(this.deleteAcc_Click);
            // 
            // treeImageList
            // 
            this.treeImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("treeImageList.ImageStream")));
            // 
            // sbAddAccount
            // 
            resources.ApplyResources(this.sbAddAccount, "sbAddAccount");
            this.sbAddAccount.Name = "sbAddAccount";
            this.sbAddAccount.Click += new System.EventHandler(this.sbAddAccount_Click);
            // 
            // ceDeleted
            // 
            resources.ApplyResources(this.ceDeleted, "ceDeleted");
            this.ceDeleted.Name = "ceDeleted";
            this.ceDeleted.Properties.Caption = resources.GetString("ceDeleted.Properties.Caption");
            this.ceDeleted.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceDeleted.CheckedChanged += new System.EventHandler(this.ceDeleted_CheckedChanged);
            // 
            // sbRefreshBalance
            // 
            this.sbRefreshBalance.AllowFocus = false;
            resources.ApplyResources(this.sbRefreshBalance, "sbRefreshBalance");
            this.sbRefreshBalance.Name = "sbRefreshBalance";
            this.sbRefreshBalance.SubscribedControls = null;
            this.sbRefreshBalance.Type = Brarovo.Framework.UI.Common.ActiveButtonType.RefreshButton;
            this.sbRefreshBalance.Click += new System.EventHandler(this.sbRefreshBalance_Click);
            // 
            // chartOfAccountsSearchControl
            // 
            resources.ApplyResources(this.chartOfAccountsSearchControl, "chartOfAccountsSearchControl");
            this.chartOfAccountsSearchControl.ChartOfAccountsControl = null;
            this.chartOfAccountsSearchControl.Name = "chartOfAccountsSearchControl";
            // 
            // ChartOfAccounts
            // 
            this.Controls.Add(this.treeOfAccounts);
            this.Controls.Add(this.ceDeleted);
            this.Controls.Add(this.sbAddAccount);
            this.Controls.Add(this.sbRefreshBalance);
            this.Controls.Add(this.chartOfAccountsSearchControl);
            this.MinimumSize = new System.Drawing.Size(568, 100);
            this.Name = "ChartOfAccounts";
            resources.ApplyResources(this, "$this");
            this.HandleCreated += new System.EventHandler(this.ChartOfAccounts_HandleCreated);
            ((System.ComponentModel.ISupportInitialize)(this.treeOfAccounts)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDeleted.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTreeList.TreeList treeOfAccounts;
        private DevExpress.XtraTreeList.Columns.TreeListColumn cAccount;
        private DevExpress.XtraTreeList.Columns.TreeListColumn cType;
        private DevExpress.XtraTreeList.Columns.TreeListColumn cBalance;
        private DevExpress.XtraTreeList.Columns.TreeListColumn cDeleted;
        private DevExpress.XtraTreeList.Columns.TreeListColumn cCode;
        private DevExpress.XtraEditors.CheckEdit ceDeleted;
        private DevExpress.XtraEditors.SimpleButton sbAddAccount;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem showForm;
        private System.Windows.Forms.ToolStripMenuItem deleteAcc;
        private System.Windows.Forms.ToolStripMenuItem transactionItem;
        private System.Windows.Forms.ToolStripMenuItem makeSubAccount;
        private Brarovo.Framework.UI.Common.ActiveButton sbRefreshBalance;
        private DevExpress.Utils.ImageCollection treeImageList;
        private ChartOfAccountsSearchControl chartOfAccountsSearchControl;
    }
}
