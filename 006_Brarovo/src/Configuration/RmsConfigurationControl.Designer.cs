namespace Brarovo.Configuration
{
    partial class RmsConfigurationControl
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
            if (disposing && (components != null))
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.PanelControl panelControl;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RmsConfigurationControl));
            this.panelProps = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.buttonDiscardProps = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSaveProps = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.treeSchema = new DevExpress.XtraTreeList.TreeList();
            this.buttonRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
            DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnName;
            this.buttonAddGroup = new DevExpress.XtraBars.BarButtonItem();
            this.buttonAddSection = new DevExpress.XtraBars.BarButtonItem();
            this.menuButtonDelete = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuEdit = new DevExpress.XtraBars.PopupMenu(this.components);
            this.menuButtonCancelDeleting = new DevExpress.XtraBars.BarButtonItem();
            this.menuCheckDeleted = new DevExpress.XtraBars.BarCheckItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            DevExpress.XtraEditors.PanelControl panelStructure;
            panelControl = new DevExpress.XtraEditors.PanelControl();
            treeListColumnName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            panelStructure = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(panelControl)).BeginInit();
            panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(panelStructure)).BeginInit();
            panelStructure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeSchema)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl
            // 
            panelControl.Controls.Add(this.panelProps);
            panelControl.Controls.Add(this.panelControl1);
            resources.ApplyResources(panelControl, "panelControl");
            panelControl.Name = "panelControl";
            // 
            // panelProps
            // 
            this.panelProps.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelProps.Appearance.BackColor")));
            this.panelProps.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.panelProps, "panelProps");
            this.panelProps.FireScrollEventOnMouseWheel = true;
            this.panelProps.Name = "panelProps";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.buttonDiscardProps);
            this.panelControl1.Controls.Add(this.buttonSaveProps);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // buttonDiscardProps
            // 
            resources.ApplyResources(this.buttonDiscardProps, "buttonDiscardProps");
            this.buttonDiscardProps.Image = global::Brarovo.Configuration.Properties.Resources.Delete;
            this.buttonDiscardProps.Name = "buttonDiscardProps";
            this.buttonDiscardProps.Click += new System.EventHandler(this.buttonDiscardProps_Click);
            // 
            // buttonSaveProps
            // 
            resources.ApplyResources(this.buttonSaveProps, "buttonSaveProps");
            this.buttonSaveProps.Image = global::Brarovo.Configuration.Properties.Resources.Ok;
            this.buttonSaveProps.Name = "buttonSaveProps";
            this.buttonSaveProps.Click += new System.EventHandler(this.buttonSaveProps_Click);
            // 
            // treeListColumnName
            // 
            resources.ApplyResources(treeListColumnName, "treeListColumnName");
            treeListColumnName.FieldName = "Name";
            treeListColumnName.Name = "treeListColumnName";
            treeListColumnName.OptionsColumn.AllowEdit = false;
            treeListColumnName.OptionsColumn.AllowFocus = false;
            treeListColumnName.OptionsColumn.AllowMove = false;
            treeListColumnName.OptionsColumn.AllowMoveToCustomizationForm = false;
            treeListColumnName.OptionsColumn.AllowSize = false;
            treeListColumnName.OptionsColumn.ReadOnly = true;
            treeListColumnName.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // panelStructure
            // 
            panelStructure.Controls.Add(this.buttonEdit);
            panelStructure.Controls.Add(this.treeSchema);
            panelStructure.Controls.Add(this.buttonRefresh);
            resources.ApplyResources(panelStructure, "panelStructure");
            panelStructure.Name = "panelStructure";
            // 
            // buttonEdit
            // 
            this.buttonEdit.Image = global::Brarovo.Configuration.Properties.Resources.Down;
            this.buttonEdit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            resources.ApplyResources(this.buttonEdit, "buttonEdit");
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // treeSchema
            // 
            resources.ApplyResources(this.treeSchema, "treeSchema");
            this.treeSchema.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            treeListColumnName});
            this.treeSchema.KeyFieldName = "Id";
            this.treeSchema.Name = "treeSchema";
            this.treeSchema.OptionsBehavior.Editable = false;
            this.treeSchema.OptionsBehavior.KeepSelectedOnClick = false;
            this.treeSchema.OptionsBehavior.ResizeNodes = false;
            this.treeSchema.OptionsMenu.EnableColumnMenu = false;
            this.treeSchema.OptionsMenu.EnableFooterMenu = false;
            this.treeSchema.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeSchema.OptionsView.ShowColumns = false;
            this.treeSchema.OptionsView.ShowIndicator = false;
            this.treeSchema.ParentFieldName = "ParentId";
            this.treeSchema.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeSchema_NodeCellStyle);
            this.treeSchema.BeforeCollapse += new DevExpress.XtraTreeList.BeforeCollapseEventHandler(this.treeSchema_BeforeCollapse);
            this.treeSchema.BeforeFocusNode += new DevExpress.XtraTreeList.BeforeFocusNodeEventHandler(this.treeSchema_BeforeFocusNode);
            this.treeSchema.AfterCollapse += new DevExpress.XtraTreeList.NodeEventHandler(this.treeSchema_AfterCollapse);
            this.treeSchema.AfterFocusNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeSchema_AfterFocusNode);
            this.treeSchema.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeSchema_MouseClick);
            // 
            // buttonRefresh
            // 
            resources.ApplyResources(this.buttonRefresh, "buttonRefresh");
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.SubscribedControls = null;
            this.buttonRefresh.Type = Brarovo.Framework.UI.Common.ActiveButtonType.RefreshButton;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // buttonAddGroup
            // 
            resources.ApplyResources(this.buttonAddGroup, "buttonAddGroup");
            this.buttonAddGroup.Id = 1;
            this.buttonAddGroup.Name = "buttonAddGroup";
            this.buttonAddGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonAddGroup_ItemClick);
            // 
            // buttonAddSection
            // 
            resources.ApplyResources(this.buttonAddSection, "buttonAddSection");
            this.buttonAddSection.Id = 2;
            this.buttonAddSection.Name = "buttonAddSection";
            this.buttonAddSection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonAddSection_ItemClick);
            // 
            // menuButtonDelete
            // 
            resources.ApplyResources(this.menuButtonDelete, "menuButtonDelete");
            this.menuButtonDelete.Enabled = false;
            this.menuButtonDelete.Id = 3;
            this.menuButtonDelete.Name = "menuButtonDelete";
            this.menuButtonDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonDelete_ItemClick);
            // 
            // popupMenuEdit
            // 
            this.popupMenuEdit.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.buttonAddGroup),
            new DevExpress.XtraBars.LinkPersistInfo(this.buttonAddSection),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuButtonDelete, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuButtonCancelDeleting),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuCheckDeleted, true)});
            this.popupMenuEdit.Manager = this.barManager;
            this.popupMenuEdit.Name = "popupMenuEdit";
            // 
            // menuButtonCancelDeleting
            // 
            resources.ApplyResources(this.menuButtonCancelDeleting, "menuButtonCancelDeleting");
            this.menuButtonCancelDeleting.Enabled = false;
            this.menuButtonCancelDeleting.Id = 7;
            this.menuButtonCancelDeleting.Name = "menuButtonCancelDeleting";
            this.menuButtonCancelDeleting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuButtonCancelDeleting_ItemClick);
            // 
            // menuCheckDeleted
            // 
            resources.ApplyResources(this.menuCheckDeleted, "menuCheckDeleted");
            this.menuCheckDeleted.Id = 6;
            this.menuCheckDeleted.Name = "menuCheckDeleted";
            this.menuCheckDeleted.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.menuCheckDeleted_CheckedChanged);
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.buttonAddGroup,
            this.buttonAddSection,
            this.menuButtonDelete,
            this.menuCheckDeleted,
            this.menuButtonCancelDeleting});
            this.barManager.MaxItemId = 8;
            this.barManager.ShowCloseButton = true;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager;
            // 
            // RmsConfigurationControl
            // 
            this.Controls.Add(panelControl);
            this.Controls.Add(panelStructure);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "RmsConfigurationControl";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(panelControl)).EndInit();
            panelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(panelStructure)).EndInit();
            panelStructure.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeSchema)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraTreeList.TreeList treeSchema;
        private DevExpress.XtraEditors.SimpleButton buttonSaveProps;
        private DevExpress.XtraEditors.SimpleButton buttonDiscardProps;
        private Brarovo.Framework.UI.Common.ActiveButton buttonRefresh;
        private DevExpress.XtraEditors.SimpleButton buttonEdit;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem menuButtonDelete;
        private DevExpress.XtraEditors.XtraScrollableControl panelProps;
        public DevExpress.XtraBars.PopupMenu popupMenuEdit;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraBars.BarButtonItem buttonAddSection;
        private DevExpress.XtraBars.BarButtonItem buttonAddGroup;
        private DevExpress.XtraBars.BarCheckItem menuCheckDeleted;
        private DevExpress.XtraBars.BarButtonItem menuButtonCancelDeleting;
    }
}
