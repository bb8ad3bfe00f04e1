namespace Brarovo.UI.NomenclatureManagement
{
    partial class ProductEditorSupplierInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductEditorSupplierInfo));
            this.treeListSupplierInfo = new DevExpress.XtraTreeList.TreeList();
            this.columnName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.columnCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.columnPrice = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemBrarovoTextEditPrice = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.columnContainer = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.components = new System.ComponentModel.Container();
            this.contextMenuActions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.itemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.itemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.itemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.buttonEditSupplierInfo = new DevExpress.XtraEditors.SimpleButton();
            this.buttonRemoveSupplierInfo = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAddSupplierInfo = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.treeListSupplierInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditPrice)).BeginInit();
            this.contextMenuActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeListSupplierInfo
            // 
            this.treeListSupplierInfo.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.columnName,
            this.columnCode,
            this.columnPrice,
            this.columnContainer});
            resources.ApplyResources(this.treeListSupplierInfo, "treeListSupplierInfo");
            this.treeListSupplierInfo.KeyFieldName = "Id";
            this.treeListSupplierInfo.Name = "treeListSupplierInfo";
            this.treeListSupplierInfo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemBrarovoTextEditPrice});
            this.treeListSupplierInfo.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListSupplierInfo_FocusedNodeChanged);
            this.treeListSupplierInfo.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeListSupplierInfo_CustomDrawNodeCell);
            this.treeListSupplierInfo.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeListSupplierInfo_CellValueChanged);
            this.treeListSupplierInfo.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.treeListSupplierInfo_ShowingEditor);
            this.treeListSupplierInfo.FilterNode += new DevExpress.XtraTreeList.FilterNodeEventHandler(this.treeListSupplierInfo_FilterNode);
            this.treeListSupplierInfo.Click += new System.EventHandler(this.treeListSupplierInfo_Click);
            this.treeListSupplierInfo.DoubleClick += new System.EventHandler(this.treeListSupplierInfo_DoubleClick);
            // 
            // columnName
            // 
            resources.ApplyResources(this.columnName, "columnName");
            this.columnName.FieldName = "NodeName";
            this.columnName.Name = "columnName";
            this.columnName.OptionsColumn.AllowEdit = false;
            this.columnName.OptionsColumn.AllowMove = false;
            // 
            // columnCode
            // 
            resources.ApplyResources(this.columnCode, "columnCode");
            this.columnCode.FieldName = "Code";
            this.columnCode.Name = "columnCode";
            this.columnCode.OptionsColumn.AllowEdit = false;
            this.columnCode.OptionsColumn.AllowMove = false;
            // 
            // columnPrice
            // 
            resources.ApplyResources(this.columnPrice, "columnPrice");
            this.columnPrice.ColumnEdit = this.repositoryItemBrarovoTextEditPrice;
            this.columnPrice.FieldName = "Price";
            this.columnPrice.Name = "columnPrice";
            this.columnPrice.OptionsColumn.AllowMove = false;
            // 
            // repositoryItemBrarovoTextEditPrice
            // 
            this.repositoryItemBrarovoTextEditPrice.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemBrarovoTextEditPrice, "repositoryItemBrarovoTextEditPrice");
            this.repositoryItemBrarovoTextEditPrice.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
            this.repositoryItemBrarovoTextEditPrice.DisplayFormat.FormatString = "n2";
            this.repositoryItemBrarovoTextEditPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemBrarovoTextEditPrice.EditFormat.FormatString = "n2";
            this.repositoryItemBrarovoTextEditPrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemBrarovoTextEditPrice.Mask.EditMask = resources.GetString("repositoryItemBrarovoTextEditPrice.Mask.EditMask");
            this.repositoryItemBrarovoTextEditPrice.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemBrarovoTextEditPrice.Mask.MaskType")));
            this.repositoryItemBrarovoTextEditPrice.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.repositoryItemBrarovoTextEditPrice.Name = "repositoryItemBrarovoTextEditPrice";
            // 
            // columnContainer
            // 
            resources.ApplyResources(this.columnContainer, "columnContainer");
            this.columnContainer.FieldName = "Container";
            this.columnContainer.Name = "columnContainer";
            this.columnContainer.OptionsColumn.AllowEdit = false;
            this.columnContainer.OptionsColumn.AllowMove = false;
            // 
            // contextMenuActions
            // 
            this.contextMenuActions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemAdd,
            this.itemDelete,
            this.itemEdit});
            this.contextMenuActions.Name = "contextMenuActions";
            resources.ApplyResources(this.contextMenuActions, "contextMenuActions");
            // 
            // itemAdd
            // 
            this.itemAdd.Name = "itemAdd";
            resources.ApplyResources(this.itemAdd, "itemAdd");
            this.itemAdd.Click += new System.EventHandler(this.itemAdd_Click);
            // 
            // itemDelete
            // 
            this.itemDelete.Name = "itemDelete";
            resources.ApplyResources(this.itemDelete, "itemDelete");
            this.itemDelete.Click += new System.EventHandler(this.itemDelete_Click);
            // 
            // itemEdit
            // 
            this.itemEdit.Name = "itemEdit";
            resources.ApplyResources(this.itemEdit, "itemEdit");
            this.itemEdit.Click += new System.EventHandler(this.itemEdit_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.panelControl2);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.treeListSupplierInfo);
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Name = "panelControl3";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl2.Appearance.BackColor")));
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.Controls.Add(this.buttonEditSupplierInfo);
            this.panelControl2.Controls.Add(this.buttonRemoveSupplierInfo);
            this.panelControl2.Controls.Add(this.buttonAddSupplierInfo);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // buttonEditSupplierInfo
            // 
            resources.ApplyResources(this.buttonEditSupplierInfo, "buttonEditSupplierInfo");
            this.buttonEditSupplierInfo.Name = "buttonEditSupplierInfo";
            this.buttonEditSupplierInfo.Click += new System.EventHandler(this.buttonEditSupplierInfo_Click);
            // 
            // buttonRemoveSupplierInfo
            // 
            resources.ApplyResources(this.buttonRemoveSupplierInfo, "buttonRemoveSupplierInfo");
            this.buttonRemoveSupplierInfo.Name = "buttonRemoveSupplierInfo";
            this.buttonRemoveSupplierInfo.Click += new System.EventHandler(this.buttonRemoveSupplierInfo_Click);
            // 
            // buttonAddSupplierInfo
            // 
            resources.ApplyResources(this.buttonAddSupplierInfo, "buttonAddSupplierInfo");
            this.buttonAddSupplierInfo.Name = "buttonAddSupplierInfo";
            this.buttonAddSupplierInfo.Click += new System.EventHandler(this.buttonAddSupplierInfo_Click);
            // 
            // ProductEditorSupplierInfo
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "ProductEditorSupplierInfo";
            ((System.ComponentModel.ISupportInitialize)(this.treeListSupplierInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditPrice)).EndInit();
            this.contextMenuActions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTreeList.TreeList treeListSupplierInfo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn columnName;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton buttonEditSupplierInfo;
        private DevExpress.XtraEditors.SimpleButton buttonRemoveSupplierInfo;
        private DevExpress.XtraEditors.SimpleButton buttonAddSupplierInfo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn columnCode;
        private DevExpress.XtraTreeList.Columns.TreeListColumn columnContainer;
        private System.Windows.Forms.ContextMenuStrip contextMenuActions;
        private System.Windows.Forms.ToolStripMenuItem itemAdd;
        private System.Windows.Forms.ToolStripMenuItem itemDelete;
        private System.Windows.Forms.ToolStripMenuItem itemEdit;
        private DevExpress.XtraTreeList.Columns.TreeListColumn columnPrice;
        private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEditPrice;
    }
}
