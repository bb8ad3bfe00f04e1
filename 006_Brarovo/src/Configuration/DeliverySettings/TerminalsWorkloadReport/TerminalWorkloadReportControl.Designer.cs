namespace Brarovo.Configuration.DeliverySettings.TerminalsWorkloadReport
{
    internal sealed partial class TerminalWorkloadReportControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraEditors.GroupControl groupTerminals;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridControlTerminalsBindings;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridViewTerminalsBindings;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnDeliveryTerminal;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboxTerminalsBindingsPrinters;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl panelTerminals;
        private DevExpress.XtraEditors.PanelControl panelAllCharts;
        private DevExpress.XtraEditors.GroupControl groupChartUsers;
        private DevExpress.XtraEditors.GroupControl groupChartKitchens;
        private System.Windows.Forms.BindingSource activeTerminalsSource;
        private DevExpress.XtraCharts.ChartControl chartControlUsers;
        private DevExpress.XtraCharts.ChartControl chartControlKitchensWorkload;
        private DevExpress.XtraEditors.GroupControl groupFooter;
        private Brarovo.Framework.UI.Common.ActiveButton btnUpdate;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private System.Windows.Forms.CheckBox checkAutoUpdate;
        private DevExpress.XtraTab.XtraTabControl mainTabControl;
        private DevExpress.XtraTab.XtraTabPage tabPageTerminalsWorkload;
        private DevExpress.XtraTab.XtraTabPage tabPageCooksWorkPlace;
        private DevExpress.XtraEditors.GroupControl groupAddOrDeleteUser;
        private DevExpress.XtraEditors.SimpleButton buttonDeleteUser;
        private DevExpress.XtraEditors.SimpleButton buttonAddUsers;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid brarovoGridUsers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUsers;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUserName;
        private Brarovo.UI.Common.RepositoryItemBrarovoCompletion repositoryUserItemCompletion;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCookWorkPlace;
        private DevExpress.XtraEditors.GroupControl groupFooter2;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose2;
        private Brarovo.UI.Common.RepositoryItemBrarovoCompletion repositoryUserItemCookWorkPlace;
        private System.Windows.Forms.BindingSource cooksBindingSource;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TerminalWorkloadReportControl));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory terminalsMenuItemsFactory = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            DevExpress.XtraCharts.XYDiagram kitchensDiagram = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series kitchensChartSeries = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel kitchensSeriesLabel = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SideBySideBarSeriesView kitchensSeriesView = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.XYDiagram usersDiagram = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series usersChartSeries = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesView usersSeriesView = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory usersMenuItemsFactory = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            DevExpress.Utils.SerializableAppearanceObject userButtonAppearance = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject cookWorkPlaceButtonAppearance = new DevExpress.Utils.SerializableAppearanceObject();
            this.bindingSource = new System.Windows.Forms.BindingSource();
            this.groupTerminals = new DevExpress.XtraEditors.GroupControl();
            this.gridControlTerminalsBindings = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.activeTerminalsSource = new System.Windows.Forms.BindingSource();
            this.gridViewTerminalsBindings = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.columnDeliveryTerminal = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.cboxTerminalsBindingsPrinters = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelTerminals = new DevExpress.XtraEditors.PanelControl();
            this.panelAllCharts = new DevExpress.XtraEditors.PanelControl();
            this.groupChartKitchens = new DevExpress.XtraEditors.GroupControl();
            this.chartControlKitchensWorkload = new DevExpress.XtraCharts.ChartControl();
            this.groupFooter = new DevExpress.XtraEditors.GroupControl();
            this.checkAutoUpdate = new System.Windows.Forms.CheckBox();
            this.btnUpdate = new Brarovo.Framework.UI.Common.ActiveButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.groupChartUsers = new DevExpress.XtraEditors.GroupControl();
            this.chartControlUsers = new DevExpress.XtraCharts.ChartControl();
            this.mainTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageTerminalsWorkload = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageCooksWorkPlace = new DevExpress.XtraTab.XtraTabPage();
            this.brarovoGridUsers = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.cooksBindingSource = new System.Windows.Forms.BindingSource();
            this.gridViewUsers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryUserItemCompletion = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.gridColumnCookWorkPlace = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryUserItemCookWorkPlace = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.groupFooter2 = new DevExpress.XtraEditors.GroupControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose2 = new DevExpress.XtraEditors.SimpleButton();
            this.groupAddOrDeleteUser = new DevExpress.XtraEditors.GroupControl();
            this.buttonDeleteUser = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAddUsers = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTerminals)).BeginInit();
            this.groupTerminals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTerminalsBindings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.activeTerminalsSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTerminalsBindings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboxTerminalsBindingsPrinters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTerminals)).BeginInit();
            this.panelTerminals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelAllCharts)).BeginInit();
            this.panelAllCharts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupChartKitchens)).BeginInit();
            this.groupChartKitchens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlKitchensWorkload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(kitchensDiagram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(kitchensChartSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(kitchensSeriesLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(kitchensSeriesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFooter)).BeginInit();
            this.groupFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupChartUsers)).BeginInit();
            this.groupChartUsers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(usersDiagram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(usersChartSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(usersSeriesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).BeginInit();
            this.mainTabControl.SuspendLayout();
            this.tabPageTerminalsWorkload.SuspendLayout();
            this.tabPageCooksWorkPlace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGridUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cooksBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryUserItemCompletion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryUserItemCookWorkPlace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFooter2)).BeginInit();
            this.groupFooter2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupAddOrDeleteUser)).BeginInit();
            this.groupAddOrDeleteUser.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(TerminalsWorkloadModel);
            // 
            // groupTerminals
            // 
            this.groupTerminals.Controls.Add(this.gridControlTerminalsBindings);
            resources.ApplyResources(this.groupTerminals, "groupTerminals");
            this.groupTerminals.Name = "groupTerminals";
            // 
            // gridControlTerminalsBindings
            // 
            this.gridControlTerminalsBindings.ColumnsRemovingAvailable = true;
            this.gridControlTerminalsBindings.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlTerminalsBindings.DataSource = this.activeTerminalsSource;
            resources.ApplyResources(this.gridControlTerminalsBindings, "gridControlTerminalsBindings");
            this.gridControlTerminalsBindings.MainView = this.gridViewTerminalsBindings;
            this.gridControlTerminalsBindings.MenuItemsFactory = terminalsMenuItemsFactory;
            this.gridControlTerminalsBindings.Name = "gridControlTerminalsBindings";
            this.gridControlTerminalsBindings.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboxTerminalsBindingsPrinters});
            this.gridControlTerminalsBindings.RestoreLayout = true;
            this.gridControlTerminalsBindings.ShowAddMenuItem = false;
            this.gridControlTerminalsBindings.ShowClipboardMenu = false;
            this.gridControlTerminalsBindings.ShowContextMenu = false;
            this.gridControlTerminalsBindings.ShowDeleteMenuItem = false;
            this.gridControlTerminalsBindings.ShowEditMenuItem = false;
            this.gridControlTerminalsBindings.UseMultyColumnSortHelper = false;
            this.gridControlTerminalsBindings.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTerminalsBindings,
            this.gridView1});
            // 
            // activeTerminalsSource
            // 
            this.activeTerminalsSource.DataMember = "ActiveTerminals";
            this.activeTerminalsSource.DataSource = this.bindingSource;
            // 
            // gridViewTerminalsBindings
            // 
            this.gridViewTerminalsBindings.AllowCopy = true;
            this.gridViewTerminalsBindings.AllowCut = false;
            this.gridViewTerminalsBindings.AllowPaste = false;
            this.gridViewTerminalsBindings.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewTerminalsBindings.Appearance.FocusedCell.BackColor")));
            this.gridViewTerminalsBindings.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewTerminalsBindings.Appearance.FocusedCell.ForeColor")));
            this.gridViewTerminalsBindings.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewTerminalsBindings.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewTerminalsBindings.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewTerminalsBindings.Appearance.FocusedRow.BackColor")));
            this.gridViewTerminalsBindings.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewTerminalsBindings.Appearance.FocusedRow.ForeColor")));
            this.gridViewTerminalsBindings.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewTerminalsBindings.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewTerminalsBindings.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewTerminalsBindings.Appearance.HideSelectionRow.BackColor")));
            this.gridViewTerminalsBindings.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewTerminalsBindings.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewTerminalsBindings.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewTerminalsBindings.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewTerminalsBindings.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewTerminalsBindings.Appearance.HorzLine.BackColor")));
            this.gridViewTerminalsBindings.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewTerminalsBindings.Appearance.HorzLine.ForeColor")));
            this.gridViewTerminalsBindings.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewTerminalsBindings.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewTerminalsBindings.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewTerminalsBindings.Appearance.OddRow.BackColor")));
            this.gridViewTerminalsBindings.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewTerminalsBindings.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewTerminalsBindings.Appearance.SelectedRow.BackColor")));
            this.gridViewTerminalsBindings.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewTerminalsBindings.Appearance.SelectedRow.ForeColor")));
            this.gridViewTerminalsBindings.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewTerminalsBindings.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewTerminalsBindings.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnDeliveryTerminal});
            this.gridViewTerminalsBindings.GridControl = this.gridControlTerminalsBindings;
            this.gridViewTerminalsBindings.Name = "gridViewTerminalsBindings";
            this.gridViewTerminalsBindings.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewTerminalsBindings.OptionsCustomization.AllowFilter = false;
            this.gridViewTerminalsBindings.OptionsCustomization.AllowGroup = false;
            this.gridViewTerminalsBindings.OptionsMenu.EnableColumnMenu = false;
            this.gridViewTerminalsBindings.OptionsMenu.EnableFooterMenu = false;
            this.gridViewTerminalsBindings.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewTerminalsBindings.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewTerminalsBindings.OptionsView.ShowGroupPanel = false;
            this.gridViewTerminalsBindings.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewTerminalsBindings_FocusedRowChanged);
            // 
            // columnDeliveryTerminal
            // 
            this.columnDeliveryTerminal.BoundedDataId = null;
            resources.ApplyResources(this.columnDeliveryTerminal, "columnDeliveryTerminal");
            this.columnDeliveryTerminal.FieldName = "Name";
            this.columnDeliveryTerminal.Name = "columnDeliveryTerminal";
            this.columnDeliveryTerminal.OptionsColumn.AllowEdit = false;
            // 
            // cboxTerminalsBindingsPrinters
            // 
            this.cboxTerminalsBindingsPrinters.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.cboxTerminalsBindingsPrinters, "cboxTerminalsBindingsPrinters");
            this.cboxTerminalsBindingsPrinters.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cboxTerminalsBindingsPrinters.Buttons"))))});
            this.cboxTerminalsBindingsPrinters.Name = "cboxTerminalsBindingsPrinters";
            this.cboxTerminalsBindingsPrinters.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FocusedCell.BackColor")));
            this.gridView1.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FocusedCell.ForeColor")));
            this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FocusedRow.BackColor")));
            this.gridView1.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FocusedRow.ForeColor")));
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.HideSelectionRow.BackColor")));
            this.gridView1.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.HideSelectionRow.ForeColor")));
            this.gridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.HorzLine.BackColor")));
            this.gridView1.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.HorzLine.ForeColor")));
            this.gridView1.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView1.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridView1.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.OddRow.BackColor")));
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.SelectedRow.BackColor")));
            this.gridView1.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.SelectedRow.ForeColor")));
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.GridControl = this.gridControlTerminalsBindings;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            // 
            // panelTerminals
            // 
            this.panelTerminals.Controls.Add(this.groupTerminals);
            resources.ApplyResources(this.panelTerminals, "panelTerminals");
            this.panelTerminals.Name = "panelTerminals";
            // 
            // panelAllCharts
            // 
            this.panelAllCharts.Controls.Add(this.groupChartKitchens);
            this.panelAllCharts.Controls.Add(this.groupFooter);
            this.panelAllCharts.Controls.Add(this.groupChartUsers);
            resources.ApplyResources(this.panelAllCharts, "panelAllCharts");
            this.panelAllCharts.Name = "panelAllCharts";
            // 
            // groupChartKitchens
            // 
            this.groupChartKitchens.Controls.Add(this.chartControlKitchensWorkload);
            resources.ApplyResources(this.groupChartKitchens, "groupChartKitchens");
            this.groupChartKitchens.Name = "groupChartKitchens";
            // 
            // chartControlKitchensWorkload
            // 
            kitchensDiagram.AxisX.Reverse = true;
            kitchensDiagram.AxisX.Title.Text = resources.GetString("resource.Text");
            kitchensDiagram.AxisX.VisibleInPanesSerializable = "-1";
            kitchensDiagram.AxisY.Label.TextPattern = "{V} мин";
            kitchensDiagram.AxisY.MinorCount = 1;
            kitchensDiagram.AxisY.NumericScaleOptions.AutoGrid = false;
            kitchensDiagram.AxisY.NumericScaleOptions.GridSpacing = 15D;
            kitchensDiagram.AxisY.Title.Text = resources.GetString("resource.Text1");
            kitchensDiagram.AxisY.VisibleInPanesSerializable = "-1";
            kitchensDiagram.AxisY.WholeRange.Auto = false;
            kitchensDiagram.AxisY.WholeRange.AutoSideMargins = false;
            kitchensDiagram.AxisY.WholeRange.MaxValueSerializable = "7.9";
            kitchensDiagram.AxisY.WholeRange.MinValueSerializable = "0";
            kitchensDiagram.AxisY.WholeRange.SideMarginsValue = 0D;
            kitchensDiagram.DefaultPane.BorderVisible = false;
            kitchensDiagram.Rotated = true;
            this.chartControlKitchensWorkload.Diagram = kitchensDiagram;
            resources.ApplyResources(this.chartControlKitchensWorkload, "chartControlKitchensWorkload");
            this.chartControlKitchensWorkload.EmptyChartText.Text = resources.GetString("chartControlKitchensWorkload.EmptyChartText.Text");
            this.chartControlKitchensWorkload.Legend.Visible = false;
            this.chartControlKitchensWorkload.Name = "chartControlKitchensWorkload";
            this.chartControlKitchensWorkload.PaletteName = "In A Fog";
            this.chartControlKitchensWorkload.PaletteRepository.Add("Palette 1", new DevExpress.XtraCharts.Palette("Palette 1", DevExpress.XtraCharts.PaletteScaleMode.Repeat, new DevExpress.XtraCharts.PaletteEntry[] {
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.Silver, System.Drawing.Color.Silver)}));
            kitchensSeriesLabel.TextPattern = "{V} мин";
            kitchensChartSeries.Label = kitchensSeriesLabel;
            kitchensChartSeries.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(kitchensChartSeries, "series1");
            kitchensSeriesView.Color = System.Drawing.Color.Transparent;
            kitchensSeriesView.ColorEach = true;
            kitchensSeriesView.Shadow.Color = System.Drawing.Color.Transparent;
            kitchensChartSeries.View = kitchensSeriesView;
            this.chartControlKitchensWorkload.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            kitchensChartSeries};
            this.chartControlKitchensWorkload.SmallChartText.Text = resources.GetString("chartControlKitchensWorkload.SmallChartText.Text");
            // 
            // groupFooter
            // 
            this.groupFooter.Controls.Add(this.checkAutoUpdate);
            this.groupFooter.Controls.Add(this.btnUpdate);
            this.groupFooter.Controls.Add(this.btnClose);
            resources.ApplyResources(this.groupFooter, "groupFooter");
            this.groupFooter.Name = "groupFooter";
            this.groupFooter.ShowCaption = false;
            // 
            // checkAutoUpdate
            // 
            resources.ApplyResources(this.checkAutoUpdate, "checkAutoUpdate");
            this.checkAutoUpdate.Checked = true;
            this.checkAutoUpdate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkAutoUpdate.Name = "checkAutoUpdate";
            this.checkAutoUpdate.UseVisualStyleBackColor = true;
            this.checkAutoUpdate.CheckedChanged += new System.EventHandler(this.checkAutoUpdate_CheckedChanged);
            // 
            // btnUpdate
            // 
            resources.ApplyResources(this.btnUpdate, "btnUpdate");
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.SubscribedControls = null;
            this.btnUpdate.Type = default(Brarovo.Framework.UI.Common.ActiveButtonType);
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupChartUsers
            // 
            this.groupChartUsers.Controls.Add(this.chartControlUsers);
            resources.ApplyResources(this.groupChartUsers, "groupChartUsers");
            this.groupChartUsers.Name = "groupChartUsers";
            // 
            // chartControlUsers
            // 
            this.chartControlUsers.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            usersDiagram.AxisX.Title.Text = resources.GetString("resource.Text2");
            usersDiagram.AxisX.VisibleInPanesSerializable = "-1";
            usersDiagram.AxisY.NumericScaleOptions.AutoGrid = false;
            usersDiagram.AxisY.Title.Text = resources.GetString("resource.Text3");
            usersDiagram.AxisY.Visible = false;
            usersDiagram.AxisY.VisibleInPanesSerializable = "-1";
            usersDiagram.DefaultPane.BorderVisible = false;
            this.chartControlUsers.Diagram = usersDiagram;
            resources.ApplyResources(this.chartControlUsers, "chartControlUsers");
            this.chartControlUsers.EmptyChartText.Text = resources.GetString("chartControlUsers.EmptyChartText.Text");
            this.chartControlUsers.Legend.Visible = false;
            this.chartControlUsers.Name = "chartControlUsers";
            this.chartControlUsers.PaletteName = "In A Fog";
            usersChartSeries.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(usersChartSeries, "series2");
            usersSeriesView.ColorEach = true;
            usersChartSeries.View = usersSeriesView;
            this.chartControlUsers.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            usersChartSeries};
            this.chartControlUsers.SmallChartText.Text = resources.GetString("chartControlUsers.SmallChartText.Text");
            // 
            // mainTabControl
            // 
            resources.ApplyResources(this.mainTabControl, "mainTabControl");
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SelectedTabPage = this.tabPageTerminalsWorkload;
            this.mainTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageTerminalsWorkload,
            this.tabPageCooksWorkPlace});
            this.mainTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.mainTabControl_SelectedPageChanged);
            // 
            // tabPageTerminalsWorkload
            // 
            this.tabPageTerminalsWorkload.Controls.Add(this.panelAllCharts);
            this.tabPageTerminalsWorkload.Controls.Add(this.panelTerminals);
            this.tabPageTerminalsWorkload.Name = "tabPageTerminalsWorkload";
            resources.ApplyResources(this.tabPageTerminalsWorkload, "tabPageTerminalsWorkload");
            // 
            // tabPageCooksWorkPlace
            // 
            this.tabPageCooksWorkPlace.Controls.Add(this.brarovoGridUsers);
            this.tabPageCooksWorkPlace.Controls.Add(this.groupFooter2);
            this.tabPageCooksWorkPlace.Controls.Add(this.groupAddOrDeleteUser);
            this.tabPageCooksWorkPlace.Name = "tabPageCooksWorkPlace";
            resources.ApplyResources(this.tabPageCooksWorkPlace, "tabPageCooksWorkPlace");
            // 
            // brarovoGridUsers
            // 
            this.brarovoGridUsers.ColumnsRemovingAvailable = true;
            this.brarovoGridUsers.Cursor = System.Windows.Forms.Cursors.Default;
            this.brarovoGridUsers.DataSource = this.cooksBindingSource;
            resources.ApplyResources(this.brarovoGridUsers, "brarovoGridUsers");
            this.brarovoGridUsers.MainView = this.gridViewUsers;
            this.brarovoGridUsers.MenuItemsFactory = usersMenuItemsFactory;
            this.brarovoGridUsers.Name = "brarovoGridUsers";
            this.brarovoGridUsers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryUserItemCompletion,
            this.repositoryUserItemCookWorkPlace});
            this.brarovoGridUsers.RestoreLayout = true;
            this.brarovoGridUsers.ShowAddMenuItem = false;
            this.brarovoGridUsers.ShowClipboardMenu = false;
            this.brarovoGridUsers.ShowContextMenu = false;
            this.brarovoGridUsers.ShowDeleteMenuItem = false;
            this.brarovoGridUsers.ShowEditMenuItem = false;
            this.brarovoGridUsers.UseMultyColumnSortHelper = false;
            this.brarovoGridUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUsers});
            // 
            // cooksBindingSource
            // 
            this.cooksBindingSource.DataMember = "Cooks";
            this.cooksBindingSource.DataSource = this.bindingSource;
            // 
            // gridViewUsers
            // 
            this.gridViewUsers.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewUsers.Appearance.FocusedCell.BackColor")));
            this.gridViewUsers.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewUsers.Appearance.FocusedCell.ForeColor")));
            this.gridViewUsers.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewUsers.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewUsers.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewUsers.Appearance.FocusedRow.BackColor")));
            this.gridViewUsers.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewUsers.Appearance.FocusedRow.ForeColor")));
            this.gridViewUsers.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewUsers.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewUsers.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewUsers.Appearance.HideSelectionRow.BackColor")));
            this.gridViewUsers.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewUsers.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewUsers.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewUsers.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewUsers.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewUsers.Appearance.HorzLine.BackColor")));
            this.gridViewUsers.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewUsers.Appearance.HorzLine.ForeColor")));
            this.gridViewUsers.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewUsers.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewUsers.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewUsers.Appearance.OddRow.BackColor")));
            this.gridViewUsers.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewUsers.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewUsers.Appearance.SelectedRow.BackColor")));
            this.gridViewUsers.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewUsers.Appearance.SelectedRow.ForeColor")));
            this.gridViewUsers.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewUsers.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewUsers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnUserName,
            this.gridColumnCookWorkPlace});
            this.gridViewUsers.GridControl = this.brarovoGridUsers;
            this.gridViewUsers.Name = "gridViewUsers";
            this.gridViewUsers.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewUsers.OptionsCustomization.AllowFilter = false;
            this.gridViewUsers.OptionsCustomization.AllowSort = false;
            this.gridViewUsers.OptionsMenu.EnableColumnMenu = false;
            this.gridViewUsers.OptionsMenu.EnableFooterMenu = false;
            this.gridViewUsers.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewUsers.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewUsers.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnUserName
            // 
            resources.ApplyResources(this.gridColumnUserName, "gridColumnUserName");
            this.gridColumnUserName.ColumnEdit = this.repositoryUserItemCompletion;
            this.gridColumnUserName.FieldName = "User";
            this.gridColumnUserName.Name = "gridColumnUserName";
            // 
            // repositoryUserItemCompletion
            // 
            this.repositoryUserItemCompletion.AddIfNotExists = false;
            this.repositoryUserItemCompletion.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.repositoryUserItemCompletion, "repositoryUserItemCompletion");
            this.repositoryUserItemCompletion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryUserItemCompletion.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryUserItemCompletion.Buttons1"))), resources.GetString("repositoryUserItemCompletion.Buttons2"), ((int)(resources.GetObject("repositoryUserItemCompletion.Buttons3"))), ((bool)(resources.GetObject("repositoryUserItemCompletion.Buttons4"))), ((bool)(resources.GetObject("repositoryUserItemCompletion.Buttons5"))), ((bool)(resources.GetObject("repositoryUserItemCompletion.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("repositoryUserItemCompletion.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("repositoryUserItemCompletion.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), userButtonAppearance, resources.GetString("repositoryUserItemCompletion.Buttons9"), resources.GetObject("repositoryUserItemCompletion.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("repositoryUserItemCompletion.Buttons11"))), ((bool)(resources.GetObject("repositoryUserItemCompletion.Buttons12"))))});
            this.repositoryUserItemCompletion.CurrentObject = null;
            this.repositoryUserItemCompletion.DataModel = null;
            this.repositoryUserItemCompletion.DropDownRows = 13;
            this.repositoryUserItemCompletion.ExactNameDeletedITemsShow = true;
            this.repositoryUserItemCompletion.FirstColumnWidth = 20;
            this.repositoryUserItemCompletion.HotTrackItems = false;
            this.repositoryUserItemCompletion.ImmediatePopup = true;
            this.repositoryUserItemCompletion.Name = "repositoryUserItemCompletion";
            this.repositoryUserItemCompletion.ShowAddButton = true;
            this.repositoryUserItemCompletion.ShowEditButton = true;
            this.repositoryUserItemCompletion.ShowFooter = false;
            this.repositoryUserItemCompletion.ShowHeader = false;
            this.repositoryUserItemCompletion.ShowPopupShadow = false;
            this.repositoryUserItemCompletion.SortData = true;
            this.repositoryUserItemCompletion.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryUserItemCompletion.ValidateOnEnterKey = true;
            // 
            // gridColumnCookWorkPlace
            // 
            resources.ApplyResources(this.gridColumnCookWorkPlace, "gridColumnCookWorkPlace");
            this.gridColumnCookWorkPlace.ColumnEdit = this.repositoryUserItemCookWorkPlace;
            this.gridColumnCookWorkPlace.FieldName = "CookWorkPlace";
            this.gridColumnCookWorkPlace.Name = "gridColumnCookWorkPlace";
            // 
            // repositoryUserItemCookWorkPlace
            // 
            this.repositoryUserItemCookWorkPlace.AddIfNotExists = false;
            this.repositoryUserItemCookWorkPlace.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.repositoryUserItemCookWorkPlace, "repositoryUserItemCookWorkPlace");
            this.repositoryUserItemCookWorkPlace.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryUserItemCookWorkPlace.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryUserItemCookWorkPlace.Buttons1"))), resources.GetString("repositoryUserItemCookWorkPlace.Buttons2"), ((int)(resources.GetObject("repositoryUserItemCookWorkPlace.Buttons3"))), ((bool)(resources.GetObject("repositoryUserItemCookWorkPlace.Buttons4"))), ((bool)(resources.GetObject("repositoryUserItemCookWorkPlace.Buttons5"))), ((bool)(resources.GetObject("repositoryUserItemCookWorkPlace.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("repositoryUserItemCookWorkPlace.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("repositoryUserItemCookWorkPlace.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), cookWorkPlaceButtonAppearance, resources.GetString("repositoryUserItemCookWorkPlace.Buttons9"), resources.GetObject("repositoryUserItemCookWorkPlace.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("repositoryUserItemCookWorkPlace.Buttons11"))), ((bool)(resources.GetObject("repositoryUserItemCookWorkPlace.Buttons12"))))});
            this.repositoryUserItemCookWorkPlace.CurrentObject = null;
            this.repositoryUserItemCookWorkPlace.DataModel = null;
            this.repositoryUserItemCookWorkPlace.DropDownRows = 13;
            this.repositoryUserItemCookWorkPlace.ExactNameDeletedITemsShow = true;
            this.repositoryUserItemCookWorkPlace.FirstColumnWidth = 20;
            this.repositoryUserItemCookWorkPlace.HotTrackItems = false;
            this.repositoryUserItemCookWorkPlace.ImmediatePopup = true;
            this.repositoryUserItemCookWorkPlace.Name = "repositoryUserItemCookWorkPlace";
            this.repositoryUserItemCookWorkPlace.ShowAddButton = true;
            this.repositoryUserItemCookWorkPlace.ShowEditButton = true;
            this.repositoryUserItemCookWorkPlace.ShowFooter = false;
            this.repositoryUserItemCookWorkPlace.ShowHeader = false;
            this.repositoryUserItemCookWorkPlace.ShowPopupShadow = false;
            this.repositoryUserItemCookWorkPlace.SortData = true;
            this.repositoryUserItemCookWorkPlace.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryUserItemCookWorkPlace.ValidateOnEnterKey = true;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Controls.Add(this.btnSave);
            this.groupFooter2.Controls.Add(this.btnClose2);
            resources.ApplyResources(this.groupFooter2, "groupFooter2");
            this.groupFooter2.Name = "groupFooter2";
            this.groupFooter2.ShowCaption = false;
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose2
            // 
            resources.ApplyResources(this.btnClose2, "btnClose2");
            this.btnClose2.Name = "btnClose2";
            this.btnClose2.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupAddOrDeleteUser
            // 
            this.groupAddOrDeleteUser.Controls.Add(this.buttonDeleteUser);
            this.groupAddOrDeleteUser.Controls.Add(this.buttonAddUsers);
            resources.ApplyResources(this.groupAddOrDeleteUser, "groupAddOrDeleteUser");
            this.groupAddOrDeleteUser.Name = "groupAddOrDeleteUser";
            // 
            // buttonDeleteUser
            // 
            resources.ApplyResources(this.buttonDeleteUser, "buttonDeleteUser");
            this.buttonDeleteUser.Name = "buttonDeleteUser";
            this.buttonDeleteUser.Click += new System.EventHandler(this.buttonDeleteUser_Click);
            // 
            // buttonAddUsers
            // 
            resources.ApplyResources(this.buttonAddUsers, "buttonAddUsers");
            this.buttonAddUsers.Name = "buttonAddUsers";
            this.buttonAddUsers.Click += new System.EventHandler(this.buttonAddUsers_Click);
            // 
            // TerminalWorkloadReportControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainTabControl);
            this.Name = "TerminalWorkloadReportControl";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTerminals)).EndInit();
            this.groupTerminals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTerminalsBindings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.activeTerminalsSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTerminalsBindings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboxTerminalsBindingsPrinters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTerminals)).EndInit();
            this.panelTerminals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelAllCharts)).EndInit();
            this.panelAllCharts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupChartKitchens)).EndInit();
            this.groupChartKitchens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(kitchensDiagram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(kitchensSeriesLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(kitchensSeriesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(kitchensChartSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlKitchensWorkload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFooter)).EndInit();
            this.groupFooter.ResumeLayout(false);
            this.groupFooter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupChartUsers)).EndInit();
            this.groupChartUsers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(usersDiagram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(usersSeriesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(usersChartSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).EndInit();
            this.mainTabControl.ResumeLayout(false);
            this.tabPageTerminalsWorkload.ResumeLayout(false);
            this.tabPageCooksWorkPlace.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGridUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cooksBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryUserItemCompletion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryUserItemCookWorkPlace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFooter2)).EndInit();
            this.groupFooter2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupAddOrDeleteUser)).EndInit();
            this.groupAddOrDeleteUser.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
