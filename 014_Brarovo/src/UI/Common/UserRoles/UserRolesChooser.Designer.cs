namespace Brarovo.UI.Common.UserRoles
{
    partial class UserRolesChooser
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserRolesChooser));
            this.popupContainerRoles = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControlRoles = new DevExpress.XtraEditors.PopupContainerControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.columnRole = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnIsMain = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditIsMain = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerRoles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlRoles)).BeginInit();
            this.popupContainerControlRoles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditIsMain)).BeginInit();
            this.SuspendLayout();
            // 
            // popupContainerRoles
            // 
            resources.ApplyResources(this.popupContainerRoles, "popupContainerRoles");
            this.popupContainerRoles.Name = "popupContainerRoles";
            this.popupContainerRoles.Properties.AutoHeight = ((bool)(resources.GetObject("popupContainerRoles.Properties.AutoHeight")));
            this.popupContainerRoles.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("popupContainerRoles.Properties.Buttons"))))});
            this.popupContainerRoles.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.popupContainerRoles.Properties.PopupControl = this.popupContainerControlRoles;
            this.popupContainerRoles.Properties.PopupSizeable = false;
            this.popupContainerRoles.Properties.ShowPopupCloseButton = false;
            this.popupContainerRoles.Properties.ShowPopupShadow = false;
            this.popupContainerRoles.Popup += new System.EventHandler(this.popupContainerRoles_Popup);
            this.popupContainerRoles.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.popupContainerRoles_Closed);
            this.popupContainerRoles.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.popupContainerRoles_CustomDisplayText);
            // 
            // popupContainerControlRoles
            // 
            this.popupContainerControlRoles.Controls.Add(this.gridControl);
            resources.ApplyResources(this.popupContainerControlRoles, "popupContainerControlRoles");
            this.popupContainerControlRoles.Name = "popupContainerControlRoles";
            // 
            // gridControl
            // 
            this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditIsMain});
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridView.Appearance.HeaderPanel.Font")));
            this.gridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnRole,
            this.columnIsMain});
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsCustomization.AllowColumnMoving = false;
            this.gridView.OptionsCustomization.AllowColumnResizing = false;
            this.gridView.OptionsCustomization.AllowFilter = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView.OptionsCustomization.AllowSort = false;
            this.gridView.OptionsSelection.CheckBoxSelectorColumnWidth = 40;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView.OptionsView.ShowDetailButtons = false;
            this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_RowStyle);
            this.gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView_SelectionChanged);
            this.gridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView_MouseDown);
            // 
            // columnRole
            // 
            resources.ApplyResources(this.columnRole, "columnRole");
            this.columnRole.FieldName = "Role";
            this.columnRole.Name = "columnRole";
            this.columnRole.OptionsColumn.AllowEdit = false;
            this.columnRole.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.columnRole.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.columnRole.OptionsColumn.AllowMove = false;
            this.columnRole.OptionsColumn.AllowShowHide = false;
            this.columnRole.OptionsColumn.AllowSize = false;
            this.columnRole.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.columnRole.OptionsColumn.ReadOnly = true;
            this.columnRole.OptionsColumn.ShowInCustomizationForm = false;
            this.columnRole.OptionsColumn.ShowInExpressionEditor = false;
            // 
            // columnIsMain
            // 
            resources.ApplyResources(this.columnIsMain, "columnIsMain");
            this.columnIsMain.ColumnEdit = this.repositoryItemCheckEditIsMain;
            this.columnIsMain.FieldName = "IsMain";
            this.columnIsMain.Name = "columnIsMain";
            this.columnIsMain.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.columnIsMain.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.columnIsMain.OptionsColumn.AllowMove = false;
            this.columnIsMain.OptionsColumn.AllowShowHide = false;
            this.columnIsMain.OptionsColumn.AllowSize = false;
            this.columnIsMain.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.columnIsMain.OptionsColumn.FixedWidth = true;
            this.columnIsMain.OptionsColumn.ShowInCustomizationForm = false;
            this.columnIsMain.OptionsColumn.ShowInExpressionEditor = false;
            // 
            // repositoryItemCheckEditIsMain
            // 
            resources.ApplyResources(this.repositoryItemCheckEditIsMain, "repositoryItemCheckEditIsMain");
            this.repositoryItemCheckEditIsMain.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.repositoryItemCheckEditIsMain.Name = "repositoryItemCheckEditIsMain";
            this.repositoryItemCheckEditIsMain.RadioGroupIndex = 0;
            this.repositoryItemCheckEditIsMain.EditValueChanged += new System.EventHandler(this.repositoryItemCheckEditIsMain_EditValueChanged);
            this.repositoryItemCheckEditIsMain.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemCheckEditIsMain_EditValueChanging);
            // 
            // UserRolesChooser
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.popupContainerRoles);
            this.Controls.Add(this.popupContainerControlRoles);
            this.Name = "UserRolesChooser";
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerRoles.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlRoles)).EndInit();
            this.popupContainerControlRoles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditIsMain)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerRoles;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControlRoles;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn columnRole;
        private DevExpress.XtraGrid.Columns.GridColumn columnIsMain;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditIsMain;
    }
}
