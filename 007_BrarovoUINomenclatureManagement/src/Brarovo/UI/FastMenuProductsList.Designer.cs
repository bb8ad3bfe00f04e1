namespace Brarovo.UI
{
	partial class FastMenuProductsList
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
			if(disposing && (components != null))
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FastMenuProductsList));
			this.treeList = new DevExpress.XtraTreeList.TreeList();
			this.treeListColumnName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumnCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumnType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.checkEditShowIncludedInMenu = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowIncludedInMenu.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// treeList
			// 
			this.treeList.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("treeList.Appearance.FocusedCell.BackColor")));
			this.treeList.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("treeList.Appearance.FocusedCell.ForeColor")));
			this.treeList.Appearance.FocusedCell.Options.UseBackColor = true;
			this.treeList.Appearance.FocusedCell.Options.UseForeColor = true;
			this.treeList.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("treeList.Appearance.FocusedRow.BackColor")));
			this.treeList.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("treeList.Appearance.FocusedRow.ForeColor")));
			this.treeList.Appearance.FocusedRow.Options.UseBackColor = true;
			this.treeList.Appearance.FocusedRow.Options.UseForeColor = true;
			this.treeList.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("treeList.Appearance.SelectedRow.BackColor")));
			this.treeList.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("treeList.Appearance.SelectedRow.ForeColor")));
			this.treeList.Appearance.SelectedRow.Options.UseBackColor = true;
			this.treeList.Appearance.SelectedRow.Options.UseForeColor = true;
			this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
			this.treeListColumnName,
			this.treeListColumnCode,
			this.treeListColumnType});
			resources.ApplyResources(this.treeList, "treeList");
			this.treeList.KeyFieldName = "Id";
			this.treeList.Name = "treeList";
			this.treeList.OptionsBehavior.AllowExpandOnDblClick = false;
			this.treeList.OptionsBehavior.Editable = false;
			this.treeList.OptionsBehavior.EnableFiltering = true;
			this.treeList.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.Extended;
			this.treeList.OptionsFind.AllowFindPanel = true;
			this.treeList.OptionsFind.AlwaysVisible = true;
			this.treeList.OptionsFind.FindDelay = 100;
			this.treeList.OptionsFind.FindMode = DevExpress.XtraTreeList.FindMode.Always;
			this.treeList.OptionsFind.ShowCloseButton = false;
			this.treeList.OptionsMenu.EnableColumnMenu = false;
			this.treeList.OptionsMenu.EnableFooterMenu = false;
			this.treeList.ParentFieldName = "ParentId";
			this.treeList.AfterExpand += new DevExpress.XtraTreeList.NodeEventHandler(this.treeList_AfterExpand);
			this.treeList.AfterCollapse += new DevExpress.XtraTreeList.NodeEventHandler(this.treeList_AfterCollapse);
			this.treeList.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeList_CustomDrawNodeCell);
			this.treeList.FilterNode += new DevExpress.XtraTreeList.FilterNodeEventHandler(this.treeList_FilterNode);
			this.treeList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeList_MouseDoubleClick);
			this.treeList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.treeList_MouseMove);
			// 
			// treeListColumnName
			// 
			resources.ApplyResources(this.treeListColumnName, "treeListColumnName");
			this.treeListColumnName.FieldName = "Name";
			this.treeListColumnName.Name = "treeListColumnName";
			// 
			// treeListColumnCode
			// 
			resources.ApplyResources(this.treeListColumnCode, "treeListColumnCode");
			this.treeListColumnCode.FieldName = "Code";
			this.treeListColumnCode.Name = "treeListColumnCode";
			// 
			// treeListColumnType
			// 
			resources.ApplyResources(this.treeListColumnType, "treeListColumnType");
			this.treeListColumnType.FieldName = "Type";
			this.treeListColumnType.Name = "treeListColumnType";
			// 
			// checkEditShowIncludedInMenu
			// 
			resources.ApplyResources(this.checkEditShowIncludedInMenu, "checkEditShowIncludedInMenu");
			this.checkEditShowIncludedInMenu.Name = "checkEditShowIncludedInMenu";
			this.checkEditShowIncludedInMenu.Properties.Caption = resources.GetString("checkEditShowIncludedInMenu.Properties.Caption");
			this.checkEditShowIncludedInMenu.CheckedChanged += new System.EventHandler(this.checkEditShowIncludedInMenu_CheckedChanged);
			// 
			// FastMenuProductsList
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.treeList);
			this.Controls.Add(this.checkEditShowIncludedInMenu);
			this.Name = "FastMenuProductsList";
			((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowIncludedInMenu.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraTreeList.TreeList treeList;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnName;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnCode;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnType;
		private DevExpress.XtraEditors.CheckEdit checkEditShowIncludedInMenu;
	}
}
