using DevExpress.XtraEditors;
using Brarovo.Configuration.Properties;
using Brarovo.UI.Common.Controls.BrarovoGrid;

namespace Brarovo.Configuration
{
    partial class CookingPlaceMapChain
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var buttonAddType = new SimpleButton();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(CookingPlaceMapChain));
            var defaultMenuItemsFactory = new DefaultMenuItemsFactory();
            this.gridMapping = new BrarovoGrid();
            this.gridMapView = new BrarovoGridView();
            this.gridColumnPlaceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutButtons = new System.Windows.Forms.TableLayoutPanel();
            this.buttonDeleteType = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMapView)).BeginInit();
            this.tableLayoutButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonAddType
            // 
            buttonAddType.Image = Resources.Up;
            resources.ApplyResources(buttonAddType, "buttonAddType");
            buttonAddType.Name = "buttonAddType";
            buttonAddType.Click += new System.EventHandler(this.buttonAddType_Click);
            // 
            // gridMapping
            // 
            this.gridMapping.ColumnsRemovingAvailable = true;
            this.gridMapping.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.gridMapping, "gridMapping");
            this.gridMapping.MainView = this.gridMapView;
            this.gridMapping.MenuItemsFactory = defaultMenuItemsFactory;
            this.gridMapping.Name = "gridMapping";
            this.gridMapping.RestoreLayout = true;
            this.gridMapping.SaveLayout = false;
            this.gridMapping.ShowAddMenuItem = false;
            this.gridMapping.ShowClipboardMenu = false;
            this.gridMapping.ShowContextMenu = false;
            this.gridMapping.ShowDeleteMenuItem = false;
            this.gridMapping.ShowEditMenuItem = false;
            this.gridMapping.UseMultyColumnSortHelper = false;
            this.gridMapping.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridMapView});
            // 
            // gridMapView
            // 
            this.gridMapView.AllowCopy = true;
            this.gridMapView.AllowCut = false;
            this.gridMapView.AllowPaste = true;
            this.gridMapView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.FocusedCell.BackColor")));
            this.gridMapView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.FocusedCell.ForeColor")));
            this.gridMapView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridMapView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridMapView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.FocusedRow.BackColor")));
            this.gridMapView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.FocusedRow.ForeColor")));
            this.gridMapView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridMapView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridMapView.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.HideSelectionRow.BackColor")));
            this.gridMapView.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.HideSelectionRow.ForeColor")));
            this.gridMapView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridMapView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridMapView.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.HorzLine.BackColor")));
            this.gridMapView.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.HorzLine.ForeColor")));
            this.gridMapView.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridMapView.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridMapView.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.OddRow.BackColor")));
            this.gridMapView.Appearance.OddRow.Options.UseBackColor = true;
            this.gridMapView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.SelectedRow.BackColor")));
            this.gridMapView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.SelectedRow.ForeColor")));
            this.gridMapView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridMapView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridMapView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPlaceName});
            this.gridMapView.GridControl = this.gridMapping;
            this.gridMapView.Name = "gridMapView";
            this.gridMapView.OptionsCustomization.AllowColumnMoving = false;
            this.gridMapView.OptionsCustomization.AllowFilter = false;
            this.gridMapView.OptionsCustomization.AllowGroup = false;
            this.gridMapView.OptionsDetail.AllowZoomDetail = false;
            this.gridMapView.OptionsDetail.EnableMasterViewMode = false;
            this.gridMapView.OptionsDetail.ShowDetailTabs = false;
            this.gridMapView.OptionsDetail.SmartDetailExpand = false;
            this.gridMapView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridMapView.OptionsFilter.AllowMRUFilterList = false;
            this.gridMapView.OptionsMenu.EnableColumnMenu = false;
            this.gridMapView.OptionsMenu.EnableFooterMenu = false;
            this.gridMapView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridMapView.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridMapView.OptionsView.ColumnAutoWidth = false;
            this.gridMapView.OptionsView.EnableAppearanceOddRow = true;
            this.gridMapView.OptionsView.ShowDetailButtons = false;
            this.gridMapView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridMapView.OptionsView.ShowGroupPanel = false;
            this.gridMapView.FocusedDataRecordChanged += new System.EventHandler<FocusedDataRecordChangedEventArgs>(this.gridMapView_FocusedDataRecordChanged);
            this.gridMapView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridMapView_CellValueChanged);
            // 
            // gridColumnPlaceName
            // 
            resources.ApplyResources(this.gridColumnPlaceName, "gridColumnPlaceName");
            this.gridColumnPlaceName.FieldName = "NameLocal";
            this.gridColumnPlaceName.MinWidth = 40;
            this.gridColumnPlaceName.Name = "gridColumnPlaceName";
            this.gridColumnPlaceName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnPlaceName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnPlaceName.OptionsColumn.AllowMove = false;
            this.gridColumnPlaceName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnPlaceName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnPlaceName.OptionsFilter.AllowFilter = false;
            this.gridColumnPlaceName.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // tableLayoutButtons
            // 
            resources.ApplyResources(this.tableLayoutButtons, "tableLayoutButtons");
            this.tableLayoutButtons.Controls.Add(buttonAddType, 1, 0);
            this.tableLayoutButtons.Controls.Add(this.buttonDeleteType, 2, 0);
            this.tableLayoutButtons.Name = "tableLayoutButtons";
            // 
            // buttonDeleteType
            // 
            this.buttonDeleteType.Image = Resources.Delete;
            resources.ApplyResources(this.buttonDeleteType, "buttonDeleteType");
            this.buttonDeleteType.Name = "buttonDeleteType";
            this.buttonDeleteType.Click += new System.EventHandler(this.buttonDeleteType_Click);
            // 
            // CookingPlaceMapChain
            // 
            this.Controls.Add(this.gridMapping);
            this.Controls.Add(this.tableLayoutButtons);
            this.Name = "CookingPlaceMapChain";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.gridMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMapView)).EndInit();
            this.tableLayoutButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void buttonAddType_Click(object sender, System.EventArgs e)
        {
            AddNewType();
        }

        private void buttonDeleteType_Click(object sender, System.EventArgs e)
        {
            DeleteSelected();
        }
        #endregion

        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridMapping;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridMapView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPlaceName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutButtons;
        private DevExpress.XtraEditors.SimpleButton buttonDeleteType;
    }
}
