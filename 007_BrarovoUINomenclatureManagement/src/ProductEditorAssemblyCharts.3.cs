/*
 * Builds the tab's controls: a vertical split whose upper panel holds five tab pages (details grid
 * with a banded child view, versions, technology texts and picture, allergens) and whose lower
 * panel holds the charts grid and read-only cost fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common;
using DataType = Brarovo.Framework.UI.Common.DataType;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using Brarovo.Common;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// Вкладка "Технологичка" на модуле редактирования ПФ.
    /// </summary>
    public sealed partial class ProductEditorAssemblyCharts : ProductEditorTab, IEntityEditFactoryNoGen
    {
        /// <summary>
        /// Every component is put in BeginInit or SuspendLayout before its properties are set and
        /// released in EndInit or ResumeLayout at the end, so grids and layouts apply the settings
        /// as one batch; captions, sizes and masks come from the localized resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductEditorAssemblyCharts));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode4 = new DevExpress.XtraGrid.GridLevelNode();
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory2 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory3 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabAssemblyCharts = new DevExpress.XtraTab.XtraTabPage();
            this.brarovoGridDetails = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewDevAkt = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumnProduct1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemBrarovoCompletionProduct = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextEditWeight = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumnAmountInMU1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumnAmountMiddleMU1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridViewDetails = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.gridColumnNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnArticul = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemProductNum = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.gridColumnProduct = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.gridColumnPackage = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemPackage = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumnPackageCount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.gridColumnMeasureUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAmmountInMU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAmmountIn = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.gridColumnColdLossPercent = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemTextEditLoss = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.gridColumnAmmountMiddle = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.gridColumnHotLossPercent = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.gridColumnAmmountOut = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.gridColumnCostPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCostPerUnit = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.gridColumnCostPerMassUnit = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.tableLayoutAssemblyChartTab = new System.Windows.Forms.TableLayoutPanel();
            this.simpleBtnHideBottomPanel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonACCalculationWay = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutDepartment = new System.Windows.Forms.TableLayoutPanel();
            this.comboDepartmentEntity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkUseVersions = new DevExpress.XtraEditors.CheckEdit();
            this.tabPageVersion = new DevExpress.XtraTab.XtraTabPage();
            this.tabVersion = new Brarovo.UI.NomenclatureManagement.TabVersion();
            this.tabDevAkt = new DevExpress.XtraTab.XtraTabPage();
            this.tabTechnology = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.memoAppearance = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.memoDesc = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.buttonClearPicture = new DevExpress.XtraEditors.SimpleButton();
            this.buttonLoadPicture = new DevExpress.XtraEditors.SimpleButton();
            this.memoOrgQuality = new DevExpress.XtraEditors.MemoEdit();
            this.picAssembly = new DevExpress.XtraEditors.PictureEdit();
            this.tabAllergenGroups = new DevExpress.XtraTab.XtraTabPage();
            this.gridAllergenGroups = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewAllergenGroups = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.columnIngredient = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnAllergenGroups = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.tableLayoutAllergenGroups = new System.Windows.Forms.TableLayoutPanel();
            this.labelAllergenGroups = new DevExpress.XtraEditors.LabelControl();
            this.textEditAllergenGroups = new DevExpress.XtraEditors.TextEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.textEditNum = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.textEditOutputComment = new DevExpress.XtraEditors.TextEdit();
            this.labelControlOutput = new DevExpress.XtraEditors.LabelControl();
            this.brarovoGridCharts = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewCharts = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.gridColumnDateFrom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumnDateTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemBrarovoDateEditStartDate = new Brarovo.UI.Common.RepositoryItemBrarovoDateEdit();
            this.gridColumnModifier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStatus = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditWriteoffStrategy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.productCosts = new DevExpress.XtraEditors.GroupControl();
            this.labelIWSCPPercent = new DevExpress.XtraEditors.LabelControl();
            this.labelCurrentIWSCPPercent = new DevExpress.XtraEditors.LabelControl();
            this.labelIWLCPPercent = new DevExpress.XtraEditors.LabelControl();
            this.labelSACPPercent = new DevExpress.XtraEditors.LabelControl();
            this.labelPrice = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelLCPPercent = new DevExpress.XtraEditors.LabelControl();
            this.textEditIWLCP = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.labelIWLCP = new DevExpress.XtraEditors.LabelControl();
            this.textEditCurrentIWSCP = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.labelCurrentIWSCP = new DevExpress.XtraEditors.LabelControl();
            this.textEditIWSCP = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.labelIWSCP = new DevExpress.XtraEditors.LabelControl();
            this.textEditLCP = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.labelLCP = new DevExpress.XtraEditors.LabelControl();
            this.textEditSACP = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.labelSACP = new DevExpress.XtraEditors.LabelControl();
            this.gridColumnActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCreator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contextMenuStripPrintMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemAC = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemByValueAC = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTechAC = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCC = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCCForPeriod = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPrintCostPriceCard = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDevAkt = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPrintIngredientMap = new System.Windows.Forms.ToolStripMenuItem();
            this.dialogLoadPicture = new System.Windows.Forms.OpenFileDialog();
            this.informationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.tableLayoutAssemblyChartTop = new System.Windows.Forms.TableLayoutPanel();
            this.checkShowNonScaleSizes = new DevExpress.XtraEditors.CheckEdit();
            this.completionProductSize = new Brarovo.UI.Common.BrarovoCompletion();
            this.checkSpecificProductSizeStrategy = new DevExpress.XtraEditors.CheckEdit();
            this.buttonActions = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenuActions = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemCreate = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItemEdit = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDeleteForSize = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGenerate = new DevExpress.XtraBars.BarButtonItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.tabAssemblyCharts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGridDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDevAkt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoCompletionProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProductNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPackage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditLoss)).BeginInit();
            this.tableLayoutAssemblyChartTab.SuspendLayout();
            this.tableLayoutDepartment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboDepartmentEntity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseVersions.Properties)).BeginInit();
            this.tabPageVersion.SuspendLayout();
            this.tabTechnology.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoAppearance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoOrgQuality.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAssembly.Properties)).BeginInit();
            this.tabAllergenGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAllergenGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAllergenGroups)).BeginInit();
            this.tableLayoutAllergenGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAllergenGroups.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOutputComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGridCharts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCharts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoDateEditStartDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoDateEditStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditWriteoffStrategy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productCosts)).BeginInit();
            this.productCosts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIWLCP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCurrentIWSCP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIWSCP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLCP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSACP.Properties)).BeginInit();
            this.contextMenuStripPrintMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.informationProvider)).BeginInit();
            this.tableLayoutAssemblyChartTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowNonScaleSizes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionProductSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSpecificProductSizeStrategy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl
            // 
            resources.ApplyResources(this.splitContainerControl, "splitContainerControl");
            this.splitContainerControl.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl.Horizontal = false;
            this.splitContainerControl.Name = "splitContainerControl";
            // 
            // splitContainerControl.Panel1
            // 
            this.splitContainerControl.Panel1.Controls.Add(this.xtraTabControl);
            resources.ApplyResources(this.splitContainerControl.Panel1, "splitContainerControl.Panel1");
            // 
            // splitContainerControl.Panel2
            // 
            this.splitContainerControl.Panel2.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.splitContainerControl.Panel2, "splitContainerControl.Panel2");
            this.splitContainerControl.SplitterPosition = 231;
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.AppearancePage.Header.Font = ((System.Drawing.Font)(resources.GetObject("xtraTabControl.AppearancePage.Header.Font")));
            this.xtraTabControl.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl.AppearancePage.HeaderActive.Font = ((System.Drawing.Font)(resources.GetObject("xtraTabControl.AppearancePage.HeaderActive.Font")));
            this.xtraTabControl.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl.AppearancePage.HeaderDisabled.Font = ((System.Drawing.Font)(resources.GetObject("xtraTabControl.AppearancePage.HeaderDisabled.Font")));
            this.xtraTabControl.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.xtraTabControl.AppearancePage.HeaderHotTracked.Font = ((System.Drawing.Font)(resources.GetObject("xtraTabControl.AppearancePage.HeaderHotTracked.Font")));
            this.xtraTabControl.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.xtraTabControl.AppearancePage.PageClient.Font = ((System.Drawing.Font)(resources.GetObject("xtraTabControl.AppearancePage.PageClient.Font")));
            this.xtraTabControl.AppearancePage.PageClient.Options.UseFont = true;
            resources.ApplyResources(this.xtraTabControl, "xtraTabControl");
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.tabAssemblyCharts;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabAssemblyCharts,
            this.tabPageVersion,
            this.tabDevAkt,
            this.tabTechnology,
            this.tabAllergenGroups});
            this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            // 
            // tabAssemblyCharts
            // 
            this.tabAssemblyCharts.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("tabAssemblyCharts.Appearance.PageClient.BackColor")));
            this.tabAssemblyCharts.Appearance.PageClient.Options.UseBackColor = true;
            this.tabAssemblyCharts.Controls.Add(this.brarovoGridDetails);
            this.tabAssemblyCharts.Controls.Add(this.tableLayoutAssemblyChartTab);
            this.tabAssemblyCharts.Name = "tabAssemblyCharts";
            resources.ApplyResources(this.tabAssemblyCharts, "tabAssemblyCharts");
            // 
            // brarovoGridDetails
            // 
            this.brarovoGridDetails.ColumnsRemovingAvailable = true;
            this.brarovoGridDetails.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.brarovoGridDetails, "brarovoGridDetails");
            gridLevelNode4.LevelTemplate = this.gridViewDevAkt;
            gridLevelNode4.RelationName = "Second";
            this.brarovoGridDetails.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode4});
            this.brarovoGridDetails.MainView = this.gridViewDetails;
            this.brarovoGridDetails.MenuItemsFactory = defaultMenuItemsFactory1;
            this.brarovoGridDetails.Name = "brarovoGridDetails";
            this.brarovoGridDetails.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPackage,
            this.repositoryItemBrarovoCompletionProduct,
            this.repositoryItemTextEditWeight,
            this.repositoryItemTextEditLoss,
            this.repositoryItemProductNum});
            this.brarovoGridDetails.RestoreLayout = true;
            this.brarovoGridDetails.SaveLayout = false;
            this.brarovoGridDetails.ShowAddMenuItem = false;
            this.brarovoGridDetails.ShowClipboardMenu = false;
            this.brarovoGridDetails.ShowContextMenu = true;
            this.brarovoGridDetails.ShowDeleteMenuItem = false;
            this.brarovoGridDetails.ShowEditMenuItem = false;
            this.brarovoGridDetails.UseMultyColumnSortHelper = false;
            this.brarovoGridDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDevAkt,
            this.gridViewDetails});
            this.brarovoGridDetails.OnPopulateContextMenu += new Brarovo.UI.Common.Controls.BrarovoGrid.ContexMenuShowedDelegate(this.brarovoGridDetails_OnPopulateContextMenu);
            this.brarovoGridDetails.SizeChanged += new System.EventHandler(this.brarovoGridDetails_SizeChanged);
            this.brarovoGridDetails.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.brarovoGridDetails_MouseDoubleClick);
            // 
            // gridViewDevAkt
            // 
            this.gridViewDevAkt.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDevAkt.Appearance.FocusedCell.BackColor")));
            this.gridViewDevAkt.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDevAkt.Appearance.FocusedCell.ForeColor")));
            this.gridViewDevAkt.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewDevAkt.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewDevAkt.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDevAkt.Appearance.FocusedRow.BackColor")));
            this.gridViewDevAkt.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDevAkt.Appearance.FocusedRow.ForeColor")));
            this.gridViewDevAkt.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewDevAkt.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewDevAkt.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDevAkt.Appearance.HideSelectionRow.BackColor")));
            this.gridViewDevAkt.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDevAkt.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewDevAkt.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewDevAkt.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewDevAkt.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDevAkt.Appearance.HorzLine.BackColor")));
            this.gridViewDevAkt.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDevAkt.Appearance.HorzLine.ForeColor")));
            this.gridViewDevAkt.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewDevAkt.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewDevAkt.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDevAkt.Appearance.OddRow.BackColor")));
            this.gridViewDevAkt.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewDevAkt.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDevAkt.Appearance.SelectedRow.BackColor")));
            this.gridViewDevAkt.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDevAkt.Appearance.SelectedRow.ForeColor")));
            this.gridViewDevAkt.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewDevAkt.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewDevAkt.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand5,
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4});
            this.gridViewDevAkt.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gridColumnProduct1,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumnAmountInMU1,
            this.gridColumnAmountMiddleMU1});
            this.gridViewDevAkt.GridControl = this.brarovoGridDetails;
            this.gridViewDevAkt.Name = "gridViewDevAkt";
            this.gridViewDevAkt.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewDevAkt.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewDevAkt.OptionsCustomization.AllowFilter = false;
            this.gridViewDevAkt.OptionsCustomization.AllowGroup = false;
            this.gridViewDevAkt.OptionsMenu.EnableColumnMenu = false;
            this.gridViewDevAkt.OptionsMenu.EnableFooterMenu = false;
            this.gridViewDevAkt.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewDevAkt.OptionsSelection.MultiSelect = true;
            this.gridViewDevAkt.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewDevAkt.OptionsView.ShowColumnHeaders = false;
            this.gridViewDevAkt.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewDevAkt.OptionsView.ShowGroupPanel = false;
            this.gridViewDevAkt.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnProduct1, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewDevAkt.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridViewDevAkt_CustomColumnSort);
            this.gridViewDevAkt.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewDevAkt_CustomDrawCell);
            this.gridViewDevAkt.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewDevAkt_CellValueChanged);
            this.gridViewDevAkt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewDevAkt_KeyDown);
            // 
            // gridBand5
            // 
            resources.ApplyResources(this.gridBand5, "gridBand5");
            this.gridBand5.Columns.Add(this.gridColumnProduct1);
            this.gridBand5.OptionsBand.AllowMove = false;
            this.gridBand5.VisibleIndex = 0;
            // 
            // gridColumnProduct1
            // 
            resources.ApplyResources(this.gridColumnProduct1, "gridColumnProduct1");
            this.gridColumnProduct1.ColumnEdit = this.repositoryItemBrarovoCompletionProduct;
            this.gridColumnProduct1.FieldName = "Product";
            this.gridColumnProduct1.Name = "gridColumnProduct1";
            this.gridColumnProduct1.OptionsColumn.AllowMove = false;
            this.gridColumnProduct1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnProduct1.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // repositoryItemBrarovoCompletionProduct
            // 
            this.repositoryItemBrarovoCompletionProduct.AddIfNotExists = false;
            this.repositoryItemBrarovoCompletionProduct.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemBrarovoCompletionProduct, "repositoryItemBrarovoCompletionProduct");
            this.repositoryItemBrarovoCompletionProduct.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemBrarovoCompletionProduct.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemBrarovoCompletionProduct.Buttons1"))), resources.GetString("repositoryItemBrarovoCompletionProduct.Buttons2"), ((int)(resources.GetObject("repositoryItemBrarovoCompletionProduct.Buttons3"))), ((bool)(resources.GetObject("repositoryItemBrarovoCompletionProduct.Buttons4"))), ((bool)(resources.GetObject("repositoryItemBrarovoCompletionProduct.Buttons5"))), ((bool)(resources.GetObject("repositoryItemBrarovoCompletionProduct.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("repositoryItemBrarovoCompletionProduct.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("repositoryItemBrarovoCompletionProduct.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, resources.GetString("repositoryItemBrarovoCompletionProduct.Buttons9"), resources.GetObject("repositoryItemBrarovoCompletionProduct.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("repositoryItemBrarovoCompletionProduct.Buttons11"))), ((bool)(resources.GetObject("repositoryItemBrarovoCompletionProduct.Buttons12"))))});
            this.repositoryItemBrarovoCompletionProduct.CurrentObject = null;
            this.repositoryItemBrarovoCompletionProduct.DataModel = null;
            this.repositoryItemBrarovoCompletionProduct.DropDownRows = 13;
            this.repositoryItemBrarovoCompletionProduct.ExactNameDeletedITemsShow = true;
            this.repositoryItemBrarovoCompletionProduct.FirstColumnWidth = 20;
            this.repositoryItemBrarovoCompletionProduct.HotTrackItems = false;
            this.repositoryItemBrarovoCompletionProduct.ImmediatePopup = true;
            this.repositoryItemBrarovoCompletionProduct.Name = "repositoryItemBrarovoCompletionProduct";
            this.repositoryItemBrarovoCompletionProduct.ShowAddButton = true;
            this.repositoryItemBrarovoCompletionProduct.ShowEditButton = true;
            this.repositoryItemBrarovoCompletionProduct.ShowFooter = false;
            this.repositoryItemBrarovoCompletionProduct.ShowHeader = false;
            this.repositoryItemBrarovoCompletionProduct.ShowPopupShadow = false;
            this.repositoryItemBrarovoCompletionProduct.SortData = false;
            this.repositoryItemBrarovoCompletionProduct.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItemBrarovoCompletionProduct.ValidateOnEnterKey = true;
            // 
            // gridBand1
            // 
            resources.ApplyResources(this.gridBand1, "gridBand1");
            this.gridBand1.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand6,
            this.gridBand7});
            this.gridBand1.OptionsBand.AllowMove = false;
            this.gridBand1.VisibleIndex = 1;
            // 
            // gridBand6
            // 
            resources.ApplyResources(this.gridBand6, "gridBand6");
            this.gridBand6.Columns.Add(this.gridColumn1);
            this.gridBand6.OptionsBand.AllowMove = false;
            this.gridBand6.VisibleIndex = 0;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.ColumnEdit = this.repositoryItemTextEditWeight;
            this.gridColumn1.DisplayFormat.FormatString = "f3";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn1.FieldName = "AmountIn1";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemTextEditWeight
            // 
            this.repositoryItemTextEditWeight.AllowNegativNumber = false;
            this.repositoryItemTextEditWeight.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemTextEditWeight, "repositoryItemTextEditWeight");
            this.repositoryItemTextEditWeight.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
            this.repositoryItemTextEditWeight.DisplayFormat.FormatString = "f3";
            this.repositoryItemTextEditWeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEditWeight.Mask.EditMask = resources.GetString("repositoryItemTextEditWeight.Mask.EditMask");
            this.repositoryItemTextEditWeight.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditWeight.Mask.MaskType")));
            this.repositoryItemTextEditWeight.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditWeight.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEditWeight.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.repositoryItemTextEditWeight.Name = "repositoryItemTextEditWeight";
            this.repositoryItemTextEditWeight.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemTextEdit_WeightValueChanging);
            // 
            // gridBand7
            // 
            resources.ApplyResources(this.gridBand7, "gridBand7");
            this.gridBand7.Columns.Add(this.gridColumn2);
            this.gridBand7.OptionsBand.AllowMove = false;
            this.gridBand7.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.ColumnEdit = this.repositoryItemTextEditWeight;
            this.gridColumn2.DisplayFormat.FormatString = "f3";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2.FieldName = "AmountOut1";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowMove = false;
            this.gridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            // 
            // gridBand2
            // 
            resources.ApplyResources(this.gridBand2, "gridBand2");
            this.gridBand2.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand8,
            this.gridBand9});
            this.gridBand2.OptionsBand.AllowMove = false;
            this.gridBand2.VisibleIndex = 2;
            // 
            // gridBand8
            // 
            resources.ApplyResources(this.gridBand8, "gridBand8");
            this.gridBand8.Columns.Add(this.gridColumn3);
            this.gridBand8.OptionsBand.AllowMove = false;
            this.gridBand8.VisibleIndex = 0;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.ColumnEdit = this.repositoryItemTextEditWeight;
            this.gridColumn3.DisplayFormat.FormatString = "f3";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "AmountIn2";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowMove = false;
            this.gridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn3.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn3.OptionsFilter.AllowFilter = false;
            // 
            // gridBand9
            // 
            resources.ApplyResources(this.gridBand9, "gridBand9");
            this.gridBand9.Columns.Add(this.gridColumn4);
            this.gridBand9.OptionsBand.AllowMove = false;
            this.gridBand9.VisibleIndex = 1;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.ColumnEdit = this.repositoryItemTextEditWeight;
            this.gridColumn4.DisplayFormat.FormatString = "f3";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "AmountOut2";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowMove = false;
            this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn4.OptionsFilter.AllowFilter = false;
            // 
            // gridBand3
            // 
            resources.ApplyResources(this.gridBand3, "gridBand3");
            this.gridBand3.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand10,
            this.gridBand11});
            this.gridBand3.OptionsBand.AllowMove = false;
            this.gridBand3.VisibleIndex = 3;
            // 
            // gridBand10
            // 
            resources.ApplyResources(this.gridBand10, "gridBand10");
            this.gridBand10.Columns.Add(this.gridColumn5);
            this.gridBand10.OptionsBand.AllowMove = false;
            this.gridBand10.VisibleIndex = 0;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.ColumnEdit = this.repositoryItemTextEditWeight;
            this.gridColumn5.DisplayFormat.FormatString = "f3";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "AmountIn3";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowMove = false;
            this.gridColumn5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn5.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn5.OptionsFilter.AllowFilter = false;
            // 
            // gridBand11
            // 
            resources.ApplyResources(this.gridBand11, "gridBand11");
            this.gridBand11.Columns.Add(this.gridColumn6);
            this.gridBand11.OptionsBand.AllowMove = false;
            this.gridBand11.VisibleIndex = 1;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.ColumnEdit = this.repositoryItemTextEditWeight;
            this.gridColumn6.DisplayFormat.FormatString = "f3";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "AmountOut3";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowMove = false;
            this.gridColumn6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn6.OptionsFilter.AllowFilter = false;
            // 
            // gridBand4
            // 
            resources.ApplyResources(this.gridBand4, "gridBand4");
            this.gridBand4.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand12,
            this.gridBand13});
            this.gridBand4.OptionsBand.AllowMove = false;
            this.gridBand4.VisibleIndex = 4;
            // 
            // gridBand12
            // 
            resources.ApplyResources(this.gridBand12, "gridBand12");
            this.gridBand12.Columns.Add(this.gridColumnAmountInMU1);
            this.gridBand12.OptionsBand.AllowMove = false;
            this.gridBand12.VisibleIndex = 0;
            // 
            // gridColumnAmountInMU1
            // 
            this.gridColumnAmountInMU1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnAmountInMU1.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.gridColumnAmountInMU1, "gridColumnAmountInMU1");
            this.gridColumnAmountInMU1.ColumnEdit = this.repositoryItemTextEditWeight;
            this.gridColumnAmountInMU1.DisplayFormat.FormatString = "f3";
            this.gridColumnAmountInMU1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnAmountInMU1.FieldName = "AmountInMU";
            this.gridColumnAmountInMU1.Name = "gridColumnAmountInMU1";
            this.gridColumnAmountInMU1.OptionsColumn.AllowMove = false;
            this.gridColumnAmountInMU1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnAmountInMU1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnAmountInMU1.OptionsFilter.AllowFilter = false;
            // 
            // gridBand13
            // 
            resources.ApplyResources(this.gridBand13, "gridBand13");
            this.gridBand13.Columns.Add(this.gridColumnAmountMiddleMU1);
            this.gridBand13.OptionsBand.AllowMove = false;
            this.gridBand13.VisibleIndex = 1;
            // 
            // gridColumnAmountMiddleMU1
            // 
            this.gridColumnAmountMiddleMU1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnAmountMiddleMU1.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.gridColumnAmountMiddleMU1, "gridColumnAmountMiddleMU1");
            this.gridColumnAmountMiddleMU1.ColumnEdit = this.repositoryItemTextEditWeight;
            this.gridColumnAmountMiddleMU1.DisplayFormat.FormatString = "f3";
            this.gridColumnAmountMiddleMU1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnAmountMiddleMU1.FieldName = "AmountMiddleMU";
            this.gridColumnAmountMiddleMU1.Name = "gridColumnAmountMiddleMU1";
            this.gridColumnAmountMiddleMU1.OptionsColumn.AllowMove = false;
            this.gridColumnAmountMiddleMU1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnAmountMiddleMU1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnAmountMiddleMU1.OptionsFilter.AllowFilter = false;
            // 
            // gridViewDetails
            // 
            this.gridViewDetails.AllowCopy = false;
            this.gridViewDetails.AllowCut = false;
            this.gridViewDetails.AllowPaste = false;
            this.gridViewDetails.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDetails.Appearance.FocusedCell.BackColor")));
            this.gridViewDetails.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDetails.Appearance.FocusedCell.ForeColor")));
            this.gridViewDetails.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewDetails.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewDetails.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDetails.Appearance.FocusedRow.BackColor")));
            this.gridViewDetails.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDetails.Appearance.FocusedRow.ForeColor")));
            this.gridViewDetails.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewDetails.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewDetails.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDetails.Appearance.HideSelectionRow.BackColor")));
            this.gridViewDetails.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDetails.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewDetails.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewDetails.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewDetails.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDetails.Appearance.HorzLine.BackColor")));
            this.gridViewDetails.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDetails.Appearance.HorzLine.ForeColor")));
            this.gridViewDetails.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewDetails.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewDetails.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDetails.Appearance.OddRow.BackColor")));
            this.gridViewDetails.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewDetails.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDetails.Appearance.SelectedRow.BackColor")));
            this.gridViewDetails.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDetails.Appearance.SelectedRow.ForeColor")));
            this.gridViewDetails.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewDetails.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewDetails.ColumnPanelRowHeight = 50;
            this.gridViewDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnNumber,
            this.gridColumnArticul,
            this.gridColumnProduct,
            this.gridColumnPackage,
            this.gridColumnPackageCount,
            this.gridColumnMeasureUnit,
            this.gridColumnAmmountInMU,
            this.gridColumnAmmountIn,
            this.gridColumnColdLossPercent,
            this.gridColumnAmmountMiddle,
            this.gridColumnHotLossPercent,
            this.gridColumnAmmountOut,
            this.gridColumnCostPrice,
            this.gridColumnCostPerUnit,
            this.gridColumnCostPerMassUnit});
            this.gridViewDetails.ExcelExportGridHeader = null;
            this.gridViewDetails.GridControl = this.brarovoGridDetails;
            this.gridViewDetails.Name = "gridViewDetails";
            this.gridViewDetails.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewDetails.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewDetails.OptionsCustomization.AllowFilter = false;
            this.gridViewDetails.OptionsCustomization.AllowGroup = false;
            this.gridViewDetails.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewDetails.OptionsFilter.AllowFilterEditor = false;
            this.gridViewDetails.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewDetails.OptionsMenu.EnableColumnMenu = false;
            this.gridViewDetails.OptionsMenu.EnableFooterMenu = false;
            this.gridViewDetails.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewDetails.OptionsSelection.MultiSelect = true;
            this.gridViewDetails.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewDetails.OptionsView.ShowDetailButtons = false;
            this.gridViewDetails.OptionsView.ShowFooter = true;
            this.gridViewDetails.OptionsView.ShowGroupPanel = false;
            this.gridViewDetails.FocusedDataRecordChanged += new System.EventHandler<Brarovo.UI.Common.Controls.BrarovoGrid.FocusedDataRecordChangedEventArgs>(this.gridViewDetails_FocusedDataRecordChanged);
            this.gridViewDetails.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridViewDetails_CustomColumnSort);
            this.gridViewDetails.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewDetails_CustomDrawCell);
            this.gridViewDetails.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridViewDetails_CustomSummaryCalculate);
            this.gridViewDetails.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewDetails_CustomUnboundColumnData);
            this.gridViewDetails.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewDetails_ShowingEditor);
            this.gridViewDetails.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridViewDetails_FocusedColumnChanged);
            this.gridViewDetails.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewDetails_CellValueChanging);
            this.gridViewDetails.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewDetails_KeyDown);
            this.gridViewDetails.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridViewDetails_MouseMove);
            this.gridViewDetails.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewDetails_MouseUp);
            // 
            // gridColumnNumber
            // 
            resources.ApplyResources(this.gridColumnNumber, "gridColumnNumber");
            this.gridColumnNumber.FieldName = "Number";
            this.gridColumnNumber.Name = "gridColumnNumber";
            this.gridColumnNumber.OptionsColumn.AllowEdit = false;
            this.gridColumnNumber.OptionsColumn.AllowFocus = false;
            this.gridColumnNumber.OptionsColumn.AllowMove = false;
            this.gridColumnNumber.OptionsColumn.AllowSize = false;
            this.gridColumnNumber.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnNumber.OptionsColumn.FixedWidth = true;
            this.gridColumnNumber.OptionsColumn.ReadOnly = true;
            this.gridColumnNumber.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnNumber.OptionsFilter.AllowFilter = false;
            this.gridColumnNumber.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnNumber.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // gridColumnArticul
            // 
            resources.ApplyResources(this.gridColumnArticul, "gridColumnArticul");
            this.gridColumnArticul.ColumnEdit = this.repositoryItemProductNum;
            this.gridColumnArticul.FieldName = "Num";
            this.gridColumnArticul.Name = "gridColumnArticul";
            this.gridColumnArticul.OptionsColumn.AllowMove = false;
            this.gridColumnArticul.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // repositoryItemProductNum
            // 
            this.repositoryItemProductNum.AddIfNotExists = false;
            this.repositoryItemProductNum.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.repositoryItemProductNum, "repositoryItemProductNum");
            this.repositoryItemProductNum.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemProductNum.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemProductNum.Buttons1"))), resources.GetString("repositoryItemProductNum.Buttons2"), ((int)(resources.GetObject("repositoryItemProductNum.Buttons3"))), ((bool)(resources.GetObject("repositoryItemProductNum.Buttons4"))), ((bool)(resources.GetObject("repositoryItemProductNum.Buttons5"))), ((bool)(resources.GetObject("repositoryItemProductNum.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("repositoryItemProductNum.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("repositoryItemProductNum.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, resources.GetString("repositoryItemProductNum.Buttons9"), resources.GetObject("repositoryItemProductNum.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("repositoryItemProductNum.Buttons11"))), ((bool)(resources.GetObject("repositoryItemProductNum.Buttons12"))))});
            this.repositoryItemProductNum.CurrentObject = null;
            this.repositoryItemProductNum.DataModel = null;
            this.repositoryItemProductNum.DropDownRows = 13;
            this.repositoryItemProductNum.ExactNameDeletedITemsShow = true;
            this.repositoryItemProductNum.FirstColumnWidth = 20;
            this.repositoryItemProductNum.HotTrackItems = false;
            this.repositoryItemProductNum.ImmediatePopup = true;
            this.repositoryItemProductNum.Name = "repositoryItemProductNum";
            this.repositoryItemProductNum.ShowAddButton = true;
            this.repositoryItemProductNum.ShowEditButton = true;
            this.repositoryItemProductNum.ShowFooter = false;
            this.repositoryItemProductNum.ShowHeader = false;
            this.repositoryItemProductNum.ShowPopupShadow = false;
            this.repositoryItemProductNum.SortData = true;
            this.repositoryItemProductNum.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItemProductNum.ValidateOnEnterKey = true;
            // 
            // gridColumnProduct
            // 
            this.gridColumnProduct.BoundedDataId = "Product";
            resources.ApplyResources(this.gridColumnProduct, "gridColumnProduct");
            this.gridColumnProduct.ColumnEdit = this.repositoryItemBrarovoCompletionProduct;
            this.gridColumnProduct.FieldName = "Product";
            this.gridColumnProduct.Name = "gridColumnProduct";
            this.gridColumnProduct.OptionsColumn.AllowMove = false;
            this.gridColumnProduct.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnProduct.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridColumnPackage
            // 
            this.gridColumnPackage.BoundedDataId = "PackageTypeAC";
            resources.ApplyResources(this.gridColumnPackage, "gridColumnPackage");
            this.gridColumnPackage.ColumnEdit = this.repositoryItemPackage;
            this.gridColumnPackage.FieldName = "PackageTypeAC";
            this.gridColumnPackage.Name = "gridColumnPackage";
            this.gridColumnPackage.OptionsColumn.AllowMove = false;
            this.gridColumnPackage.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // repositoryItemPackage
            // 
            resources.ApplyResources(this.repositoryItemPackage, "repositoryItemPackage");
            this.repositoryItemPackage.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemPackage.Buttons"))))});
            this.repositoryItemPackage.Name = "repositoryItemPackage";
            this.repositoryItemPackage.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // gridColumnPackageCount
            // 
            this.gridColumnPackageCount.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPackageCount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumnPackageCount.BoundedDataId = "PackageCountAC";
            resources.ApplyResources(this.gridColumnPackageCount, "gridColumnPackageCount");
            this.gridColumnPackageCount.ColumnEdit = this.repositoryItemTextEditWeight;
            this.gridColumnPackageCount.FieldName = "PackageCountAC";
            this.gridColumnPackageCount.Name = "gridColumnPackageCount";
            this.gridColumnPackageCount.OptionsColumn.AllowMove = false;
            this.gridColumnPackageCount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnPackageCount.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridColumnMeasureUnit
            // 
            resources.ApplyResources(this.gridColumnMeasureUnit, "gridColumnMeasureUnit");
            this.gridColumnMeasureUnit.FieldName = "MeasureUnit";
            this.gridColumnMeasureUnit.Name = "gridColumnMeasureUnit";
            this.gridColumnMeasureUnit.OptionsColumn.AllowEdit = false;
            this.gridColumnMeasureUnit.OptionsColumn.AllowMove = false;
            this.gridColumnMeasureUnit.OptionsColumn.AllowSize = false;
            this.gridColumnMeasureUnit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnMeasureUnit.OptionsColumn.FixedWidth = true;
            this.gridColumnMeasureUnit.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAmmountInMU
            // 
            this.gridColumnAmmountInMU.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnAmmountInMU.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.gridColumnAmmountInMU, "gridColumnAmmountInMU");
            this.gridColumnAmmountInMU.ColumnEdit = this.repositoryItemTextEditWeight;
            this.gridColumnAmmountInMU.DisplayFormat.FormatString = "f3";
            this.gridColumnAmmountInMU.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnAmmountInMU.FieldName = "AmountInAC";
            this.gridColumnAmmountInMU.Name = "gridColumnAmmountInMU";
            this.gridColumnAmmountInMU.OptionsColumn.AllowEdit = false;
            this.gridColumnAmmountInMU.OptionsColumn.AllowMove = false;
            this.gridColumnAmmountInMU.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnAmmountInMU.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridColumnAmmountIn
            // 
            this.gridColumnAmmountIn.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnAmmountIn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumnAmmountIn.BoundedDataId = "AmountIn";
            resources.ApplyResources(this.gridColumnAmmountIn, "gridColumnAmmountIn");
            this.gridColumnAmmountIn.ColumnEdit = this.repositoryItemTextEditWeight;
            this.gridColumnAmmountIn.DisplayFormat.FormatString = "f4";
            this.gridColumnAmmountIn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnAmmountIn.FieldName = "AmountInMU";
            this.gridColumnAmmountIn.Name = "gridColumnAmmountIn";
            this.gridColumnAmmountIn.OptionsColumn.AllowMove = false;
            this.gridColumnAmmountIn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnAmmountIn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnAmmountIn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridColumnAmmountIn.Summary"))), resources.GetString("gridColumnAmmountIn.Summary1"), resources.GetString("gridColumnAmmountIn.Summary2"))});
            // 
            // gridColumnColdLossPercent
            // 
            this.gridColumnColdLossPercent.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnColdLossPercent.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumnColdLossPercent.BoundedDataId = "ColdLossPercent";
            resources.ApplyResources(this.gridColumnColdLossPercent, "gridColumnColdLossPercent");
            this.gridColumnColdLossPercent.ColumnEdit = this.repositoryItemTextEditLoss;
            this.gridColumnColdLossPercent.DisplayFormat.FormatString = "f2";
            this.gridColumnColdLossPercent.FieldName = "ColdLossPercent";
            this.gridColumnColdLossPercent.Name = "gridColumnColdLossPercent";
            this.gridColumnColdLossPercent.OptionsColumn.AllowMove = false;
            this.gridColumnColdLossPercent.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnColdLossPercent.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // repositoryItemTextEditLoss
            // 
            this.repositoryItemTextEditLoss.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemTextEditLoss, "repositoryItemTextEditLoss");
            this.repositoryItemTextEditLoss.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
            this.repositoryItemTextEditLoss.DisplayFormat.FormatString = "f2";
            this.repositoryItemTextEditLoss.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEditLoss.Mask.EditMask = resources.GetString("repositoryItemTextEditLoss.Mask.EditMask");
            this.repositoryItemTextEditLoss.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditLoss.Mask.MaskType")));
            this.repositoryItemTextEditLoss.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditLoss.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEditLoss.Name = "repositoryItemTextEditLoss";
            // 
            // gridColumnAmmountMiddle
            // 
            this.gridColumnAmmountMiddle.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnAmmountMiddle.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumnAmmountMiddle.BoundedDataId = "AmountMiddle";
            resources.ApplyResources(this.gridColumnAmmountMiddle, "gridColumnAmmountMiddle");
            this.gridColumnAmmountMiddle.ColumnEdit = this.repositoryItemTextEditWeight;
            this.gridColumnAmmountMiddle.DisplayFormat.FormatString = "f4";
            this.gridColumnAmmountMiddle.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnAmmountMiddle.FieldName = "AmountMiddleMU";
            this.gridColumnAmmountMiddle.Name = "gridColumnAmmountMiddle";
            this.gridColumnAmmountMiddle.OptionsColumn.AllowMove = false;
            this.gridColumnAmmountMiddle.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnAmmountMiddle.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnAmmountMiddle.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridColumnAmmountMiddle.Summary"))), resources.GetString("gridColumnAmmountMiddle.Summary1"), resources.GetString("gridColumnAmmountMiddle.Summary2"))});
            // 
            // gridColumnHotLossPercent
            // 
            this.gridColumnHotLossPercent.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnHotLossPercent.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumnHotLossPercent.BoundedDataId = "HotLossPercent";
            resources.ApplyResources(this.gridColumnHotLossPercent, "gridColumnHotLossPercent");
            this.gridColumnHotLossPercent.ColumnEdit = this.repositoryItemTextEditLoss;
            this.gridColumnHotLossPercent.DisplayFormat.FormatString = "f2";
            this.gridColumnHotLossPercent.FieldName = "HotLossPercent";
            this.gridColumnHotLossPercent.Name = "gridColumnHotLossPercent";
            this.gridColumnHotLossPercent.OptionsColumn.AllowMove = false;
            this.gridColumnHotLossPercent.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnHotLossPercent.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridColumnAmmountOut
            // 
            this.gridColumnAmmountOut.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnAmmountOut.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumnAmmountOut.BoundedDataId = "AmountOut";
            resources.ApplyResources(this.gridColumnAmmountOut, "gridColumnAmmountOut");
            this.gridColumnAmmountOut.ColumnEdit = this.repositoryItemTextEditWeight;
            this.gridColumnAmmountOut.DisplayFormat.FormatString = "f4";
            this.gridColumnAmmountOut.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnAmmountOut.FieldName = "AmountOutMU";
            this.gridColumnAmmountOut.Name = "gridColumnAmmountOut";
            this.gridColumnAmmountOut.OptionsColumn.AllowMove = false;
            this.gridColumnAmmountOut.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnAmmountOut.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnAmmountOut.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridColumnAmmountOut.Summary"))), resources.GetString("gridColumnAmmountOut.Summary1"), resources.GetString("gridColumnAmmountOut.Summary2"))});
            // 
            // gridColumnCostPrice
            // 
            this.gridColumnCostPrice.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnCostPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnCostPrice.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumnCostPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnCostPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.gridColumnCostPrice, "gridColumnCostPrice");
            this.gridColumnCostPrice.FieldName = "CostPrice";
            this.gridColumnCostPrice.Name = "gridColumnCostPrice";
            this.gridColumnCostPrice.OptionsColumn.AllowEdit = false;
            this.gridColumnCostPrice.OptionsColumn.AllowFocus = false;
            this.gridColumnCostPrice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnCostPrice.OptionsColumn.AllowMove = false;
            this.gridColumnCostPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnCostPrice.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnCostPrice.OptionsFilter.AllowFilter = false;
            this.gridColumnCostPrice.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnCostPrice.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnCostPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridColumnCostPrice.Summary"))), resources.GetString("gridColumnCostPrice.Summary1"), resources.GetString("gridColumnCostPrice.Summary2"))});
            this.gridColumnCostPrice.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            // 
            // gridColumnCostPerUnit
            // 
            this.gridColumnCostPerUnit.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnCostPerUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnCostPerUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnCostPerUnit.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumnCostPerUnit.BoundedDataId = null;
            resources.ApplyResources(this.gridColumnCostPerUnit, "gridColumnCostPerUnit");
            this.gridColumnCostPerUnit.FieldName = "CostPerUnit";
            this.gridColumnCostPerUnit.Name = "gridColumnCostPerUnit";
            this.gridColumnCostPerUnit.OptionsColumn.AllowEdit = false;
            this.gridColumnCostPerUnit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnCostPerUnit.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnCostPerUnit.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            // 
            // gridColumnCostPerMassUnit
            // 
            this.gridColumnCostPerMassUnit.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnCostPerMassUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnCostPerMassUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnCostPerMassUnit.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumnCostPerMassUnit.BoundedDataId = null;
            resources.ApplyResources(this.gridColumnCostPerMassUnit, "gridColumnCostPerMassUnit");
            this.gridColumnCostPerMassUnit.FieldName = "CostPerMassUnit";
            this.gridColumnCostPerMassUnit.Name = "gridColumnCostPerMassUnit";
            this.gridColumnCostPerMassUnit.OptionsColumn.AllowEdit = false;
            this.gridColumnCostPerMassUnit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnCostPerMassUnit.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnCostPerMassUnit.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            // 
            // tableLayoutAssemblyChartTab
            // 
            resources.ApplyResources(this.tableLayoutAssemblyChartTab, "tableLayoutAssemblyChartTab");
            this.tableLayoutAssemblyChartTab.Controls.Add(this.simpleBtnHideBottomPanel, 3, 0);
            this.tableLayoutAssemblyChartTab.Controls.Add(this.buttonACCalculationWay, 2, 0);
            this.tableLayoutAssemblyChartTab.Controls.Add(this.tableLayoutDepartment, 0, 0);
            this.tableLayoutAssemblyChartTab.Name = "tableLayoutAssemblyChartTab";
            // 
            // simpleBtnHideBottomPanel
            // 
            this.simpleBtnHideBottomPanel.Image = ((System.Drawing.Image)(resources.GetObject("simpleBtnHideBottomPanel.Image")));
            this.simpleBtnHideBottomPanel.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            resources.ApplyResources(this.simpleBtnHideBottomPanel, "simpleBtnHideBottomPanel");
            this.simpleBtnHideBottomPanel.Name = "simpleBtnHideBottomPanel";
            this.simpleBtnHideBottomPanel.Click += new System.EventHandler(this.simpleBtnHideBottomPanel_Click);
            // 
            // buttonACCalculationWay
            // 
            this.buttonACCalculationWay.Image = ((System.Drawing.Image)(resources.GetObject("buttonACCalculationWay.Image")));
            this.buttonACCalculationWay.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            resources.ApplyResources(this.buttonACCalculationWay, "buttonACCalculationWay");
            this.buttonACCalculationWay.Name = "buttonACCalculationWay";
            this.buttonACCalculationWay.Click += new System.EventHandler(this.buttonACCalculationWay_Click);
            // 
            // tableLayoutDepartment
            // 
            resources.ApplyResources(this.tableLayoutDepartment, "tableLayoutDepartment");
            this.tableLayoutDepartment.Controls.Add(this.comboDepartmentEntity, 1, 0);
            this.tableLayoutDepartment.Controls.Add(this.checkUseVersions, 0, 0);
            this.tableLayoutDepartment.Name = "tableLayoutDepartment";
            // 
            // comboDepartmentEntity
            // 
            resources.ApplyResources(this.comboDepartmentEntity, "comboDepartmentEntity");
            this.comboDepartmentEntity.Name = "comboDepartmentEntity";
            this.comboDepartmentEntity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboDepartmentEntity.Properties.Buttons"))))});
            this.comboDepartmentEntity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboDepartmentEntity.EditValueChanged += new System.EventHandler(this.comboDepartmentEntity_EditValueChanged);
            // 
            // checkUseVersions
            // 
            resources.ApplyResources(this.checkUseVersions, "checkUseVersions");
            this.checkUseVersions.Name = "checkUseVersions";
            this.checkUseVersions.Properties.AutoWidth = true;
            this.checkUseVersions.Properties.Caption = resources.GetString("checkUseVersions.Properties.Caption");
            this.checkUseVersions.CheckedChanged += new System.EventHandler(this.checkUseVersions_CheckedChanged);
            // 
            // tabPageVersion
            // 
            this.tabPageVersion.Controls.Add(this.tabVersion);
            resources.ApplyResources(this.tabPageVersion, "tabPageVersion");
            this.tabPageVersion.Name = "tabPageVersion";
            // 
            // tabVersion
            // 
            resources.ApplyResources(this.tabVersion, "tabVersion");
            this.tabVersion.Name = "tabVersion";
            // 
            // tabDevAkt
            // 
            this.tabDevAkt.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("tabDevAkt.Appearance.PageClient.BackColor")));
            this.tabDevAkt.Appearance.PageClient.Options.UseBackColor = true;
            this.tabDevAkt.Name = "tabDevAkt";
            resources.ApplyResources(this.tabDevAkt, "tabDevAkt");
            // 
            // tabTechnology
            // 
            this.tabTechnology.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("tabTechnology.Appearance.PageClient.BackColor")));
            this.tabTechnology.Appearance.PageClient.Options.UseBackColor = true;
            this.tabTechnology.Controls.Add(this.tableLayoutPanel2);
            this.tabTechnology.Name = "tabTechnology";
            resources.ApplyResources(this.tabTechnology, "tabTechnology");
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.labelControl7, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.memoAppearance, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.memoDesc, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl9, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.buttonClearPicture, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.buttonLoadPicture, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.memoOrgQuality, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.picAssembly, 0, 4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // memoAppearance
            // 
            resources.ApplyResources(this.memoAppearance, "memoAppearance");
            this.memoAppearance.Name = "memoAppearance";
            this.memoAppearance.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("memoAppearance.Properties.Appearance.Font")));
            this.memoAppearance.Properties.Appearance.Options.UseFont = true;
            this.memoAppearance.TextChanged += new System.EventHandler(this.memoAppearance_TextChanged);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // memoDesc
            // 
            resources.ApplyResources(this.memoDesc, "memoDesc");
            this.tableLayoutPanel2.SetColumnSpan(this.memoDesc, 3);
            this.memoDesc.Name = "memoDesc";
            this.memoDesc.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("memoDesc.Properties.Appearance.Font")));
            this.memoDesc.Properties.Appearance.Options.UseFont = true;
            this.memoDesc.TextChanged += new System.EventHandler(this.memoDesc_TextChanged);
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // buttonClearPicture
            // 
            resources.ApplyResources(this.buttonClearPicture, "buttonClearPicture");
            this.buttonClearPicture.Name = "buttonClearPicture";
            this.buttonClearPicture.Click += new System.EventHandler(this.buttonClearPicture_Click);
            // 
            // buttonLoadPicture
            // 
            resources.ApplyResources(this.buttonLoadPicture, "buttonLoadPicture");
            this.buttonLoadPicture.Name = "buttonLoadPicture";
            this.buttonLoadPicture.Click += new System.EventHandler(this.btLoadPicture_Click);
            // 
            // memoOrgQuality
            // 
            resources.ApplyResources(this.memoOrgQuality, "memoOrgQuality");
            this.tableLayoutPanel2.SetColumnSpan(this.memoOrgQuality, 2);
            this.memoOrgQuality.Name = "memoOrgQuality";
            this.memoOrgQuality.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("memoOrgQuality.Properties.Appearance.Font")));
            this.memoOrgQuality.Properties.Appearance.Options.UseFont = true;
            this.memoOrgQuality.TextChanged += new System.EventHandler(this.memoOrgQuality_TextChanged);
            // 
            // picAssembly
            // 
            resources.ApplyResources(this.picAssembly, "picAssembly");
            this.picAssembly.Name = "picAssembly";
            this.picAssembly.Properties.NullText = resources.GetString("picAssembly.Properties.NullText");
            this.picAssembly.Properties.ShowMenu = false;
            this.picAssembly.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picAssembly.Properties.ZoomAccelerationFactor = 1D;
            this.tableLayoutPanel2.SetRowSpan(this.picAssembly, 3);
            // 
            // tabAllergenGroups
            // 
            this.tabAllergenGroups.Controls.Add(this.gridAllergenGroups);
            this.tabAllergenGroups.Controls.Add(this.tableLayoutAllergenGroups);
            this.tabAllergenGroups.Name = "tabAllergenGroups";
            resources.ApplyResources(this.tabAllergenGroups, "tabAllergenGroups");
            // 
            // gridAllergenGroups
            // 
            this.gridAllergenGroups.ColumnsRemovingAvailable = true;
            this.gridAllergenGroups.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.gridAllergenGroups, "gridAllergenGroups");
            this.gridAllergenGroups.MainView = this.gridViewAllergenGroups;
            this.gridAllergenGroups.MenuItemsFactory = defaultMenuItemsFactory2;
            this.gridAllergenGroups.Name = "gridAllergenGroups";
            this.gridAllergenGroups.RestoreLayout = true;
            this.gridAllergenGroups.ShowAddMenuItem = false;
            this.gridAllergenGroups.ShowClipboardMenu = false;
            this.gridAllergenGroups.ShowContextMenu = false;
            this.gridAllergenGroups.ShowDeleteMenuItem = false;
            this.gridAllergenGroups.ShowEditMenuItem = false;
            this.gridAllergenGroups.UseMultyColumnSortHelper = false;
            this.gridAllergenGroups.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAllergenGroups});
            this.gridAllergenGroups.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridAllergenGroups_MouseDoubleClick);
            // 
            // gridViewAllergenGroups
            // 
            this.gridViewAllergenGroups.AllowCopy = false;
            this.gridViewAllergenGroups.AllowCut = false;
            this.gridViewAllergenGroups.AllowPaste = false;
            this.gridViewAllergenGroups.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAllergenGroups.Appearance.FocusedCell.BackColor")));
            this.gridViewAllergenGroups.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewAllergenGroups.Appearance.FocusedCell.ForeColor")));
            this.gridViewAllergenGroups.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewAllergenGroups.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewAllergenGroups.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAllergenGroups.Appearance.FocusedRow.BackColor")));
            this.gridViewAllergenGroups.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewAllergenGroups.Appearance.FocusedRow.ForeColor")));
            this.gridViewAllergenGroups.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewAllergenGroups.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewAllergenGroups.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAllergenGroups.Appearance.HideSelectionRow.BackColor")));
            this.gridViewAllergenGroups.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewAllergenGroups.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewAllergenGroups.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewAllergenGroups.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewAllergenGroups.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAllergenGroups.Appearance.HorzLine.BackColor")));
            this.gridViewAllergenGroups.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewAllergenGroups.Appearance.HorzLine.ForeColor")));
            this.gridViewAllergenGroups.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewAllergenGroups.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewAllergenGroups.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAllergenGroups.Appearance.OddRow.BackColor")));
            this.gridViewAllergenGroups.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewAllergenGroups.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAllergenGroups.Appearance.SelectedRow.BackColor")));
            this.gridViewAllergenGroups.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewAllergenGroups.Appearance.SelectedRow.ForeColor")));
            this.gridViewAllergenGroups.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewAllergenGroups.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewAllergenGroups.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnIngredient,
            this.columnAllergenGroups});
            this.gridViewAllergenGroups.ExcelExportGridHeader = null;
            this.gridViewAllergenGroups.GridControl = this.gridAllergenGroups;
            this.gridViewAllergenGroups.Name = "gridViewAllergenGroups";
            this.gridViewAllergenGroups.OptionsMenu.EnableColumnMenu = false;
            this.gridViewAllergenGroups.OptionsMenu.EnableFooterMenu = false;
            this.gridViewAllergenGroups.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewAllergenGroups.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewAllergenGroups.OptionsView.ShowGroupPanel = false;
            // 
            // columnIngredient
            // 
            this.columnIngredient.BoundedDataId = null;
            resources.ApplyResources(this.columnIngredient, "columnIngredient");
            this.columnIngredient.FieldName = "Product";
            this.columnIngredient.Name = "columnIngredient";
            this.columnIngredient.OptionsColumn.AllowEdit = false;
            this.columnIngredient.OptionsColumn.AllowMove = false;
            // 
            // columnAllergenGroups
            // 
            this.columnAllergenGroups.BoundedDataId = null;
            resources.ApplyResources(this.columnAllergenGroups, "columnAllergenGroups");
            this.columnAllergenGroups.FieldName = "AllergenGroups";
            this.columnAllergenGroups.Name = "columnAllergenGroups";
            this.columnAllergenGroups.OptionsColumn.AllowEdit = false;
            this.columnAllergenGroups.OptionsColumn.AllowMove = false;
            // 
            // tableLayoutAllergenGroups
            // 
            resources.ApplyResources(this.tableLayoutAllergenGroups, "tableLayoutAllergenGroups");
            this.tableLayoutAllergenGroups.Controls.Add(this.labelAllergenGroups, 0, 0);
            this.tableLayoutAllergenGroups.Controls.Add(this.textEditAllergenGroups, 1, 0);
            this.tableLayoutAllergenGroups.Name = "tableLayoutAllergenGroups";
            // 
            // labelAllergenGroups
            // 
            resources.ApplyResources(this.labelAllergenGroups, "labelAllergenGroups");
            this.labelAllergenGroups.Name = "labelAllergenGroups";
            // 
            // textEditAllergenGroups
            // 
            resources.ApplyResources(this.textEditAllergenGroups, "textEditAllergenGroups");
            this.textEditAllergenGroups.Name = "textEditAllergenGroups";
            this.textEditAllergenGroups.Properties.ReadOnly = true;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.labelControl3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl6, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl11, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelControl4, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl13, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.textEditNum, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.textEditOutputComment, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControlOutput, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.brarovoGridCharts, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelControl17, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxEditWriteoffStrategy, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelControl2, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.productCosts, 6, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.tableLayoutPanel1.SetColumnSpan(this.labelControl6, 2);
            this.labelControl6.Name = "labelControl6";
            // 
            // labelControl11
            // 
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.tableLayoutPanel1.SetColumnSpan(this.labelControl4, 3);
            this.labelControl4.Name = "labelControl4";
            // 
            // labelControl13
            // 
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl13.Appearance.ForeColor")));
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanel1.SetColumnSpan(this.labelControl13, 6);
            this.labelControl13.Name = "labelControl13";
            // 
            // textEditNum
            // 
            resources.ApplyResources(this.textEditNum, "textEditNum");
            this.textEditNum.DisableValidationOnLostFocus = false;
            this.textEditNum.Name = "textEditNum";
            this.textEditNum.Properties.AllowNegativNumber = false;
            this.textEditNum.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textEditNum.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditNum.Properties.Appearance.BackColor")));
            this.textEditNum.Properties.Appearance.Options.UseBackColor = true;
            this.textEditNum.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
            this.textEditNum.Properties.DisplayFormat.FormatString = "n4";
            this.textEditNum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditNum.Properties.EditFormat.FormatString = "n4";
            this.textEditNum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditNum.Properties.ErrorCaption = resources.GetString("textEditNum.Properties.ErrorCaption");
            this.textEditNum.Properties.ErrorMessage = resources.GetString("textEditNum.Properties.ErrorMessage");
            this.textEditNum.Properties.Mask.EditMask = resources.GetString("textEditNum.Properties.Mask.EditMask");
            this.textEditNum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditNum.Properties.Mask.MaskType")));
            this.textEditNum.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditNum.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditNum.Properties.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textEditNum.EditValueChanged += new System.EventHandler(this.textEditNum_EditValueChanged);
            this.textEditNum.Validating += new System.ComponentModel.CancelEventHandler(this.textEditNum_Validating);
            // 
            // textEditOutputComment
            // 
            resources.ApplyResources(this.textEditOutputComment, "textEditOutputComment");
            this.tableLayoutPanel1.SetColumnSpan(this.textEditOutputComment, 2);
            this.textEditOutputComment.Name = "textEditOutputComment";
            this.textEditOutputComment.EditValueChanged += new System.EventHandler(this.textEditOutputComment_EditValueChanged);
            // 
            // labelControlOutput
            // 
            resources.ApplyResources(this.labelControlOutput, "labelControlOutput");
            this.labelControlOutput.Name = "labelControlOutput";
            // 
            // brarovoGridCharts
            // 
            resources.ApplyResources(this.brarovoGridCharts, "brarovoGridCharts");
            this.tableLayoutPanel1.SetColumnSpan(this.brarovoGridCharts, 7);
            this.brarovoGridCharts.ColumnsRemovingAvailable = true;
            this.brarovoGridCharts.MainView = this.gridViewCharts;
            this.brarovoGridCharts.MenuItemsFactory = defaultMenuItemsFactory3;
            this.brarovoGridCharts.Name = "brarovoGridCharts";
            this.brarovoGridCharts.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemBrarovoDateEditStartDate,
            this.repositoryItemProgressBar1,
            this.repositoryItemDateEdit,
            this.repositoryItemImageComboBox});
            this.brarovoGridCharts.RestoreLayout = true;
            this.brarovoGridCharts.SaveLayout = false;
            this.brarovoGridCharts.ShowAddMenuItem = false;
            this.brarovoGridCharts.ShowClipboardMenu = false;
            this.brarovoGridCharts.ShowContextMenu = false;
            this.brarovoGridCharts.ShowDeleteMenuItem = false;
            this.brarovoGridCharts.ShowEditMenuItem = false;
            this.brarovoGridCharts.UseMultyColumnSortHelper = false;
            this.brarovoGridCharts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCharts});
            // 
            // gridViewCharts
            // 
            this.gridViewCharts.AllowCopy = true;
            this.gridViewCharts.AllowCut = true;
            this.gridViewCharts.AllowPaste = true;
            this.gridViewCharts.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCharts.Appearance.FocusedCell.BackColor")));
            this.gridViewCharts.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCharts.Appearance.FocusedCell.ForeColor")));
            this.gridViewCharts.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewCharts.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewCharts.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCharts.Appearance.FocusedRow.BackColor")));
            this.gridViewCharts.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCharts.Appearance.FocusedRow.ForeColor")));
            this.gridViewCharts.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewCharts.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewCharts.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCharts.Appearance.HideSelectionRow.BackColor")));
            this.gridViewCharts.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCharts.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewCharts.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewCharts.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewCharts.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCharts.Appearance.HorzLine.BackColor")));
            this.gridViewCharts.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCharts.Appearance.HorzLine.ForeColor")));
            this.gridViewCharts.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewCharts.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewCharts.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCharts.Appearance.OddRow.BackColor")));
            this.gridViewCharts.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewCharts.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCharts.Appearance.SelectedRow.BackColor")));
            this.gridViewCharts.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCharts.Appearance.SelectedRow.ForeColor")));
            this.gridViewCharts.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewCharts.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewCharts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDateFrom,
            this.gridColumnDateTo,
            this.gridColumnModifier,
            this.gridColumnStatus});
            this.gridViewCharts.ExcelExportGridHeader = null;
            this.gridViewCharts.GridControl = this.brarovoGridCharts;
            this.gridViewCharts.Name = "gridViewCharts";
            this.gridViewCharts.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewCharts.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewCharts.OptionsCustomization.AllowFilter = false;
            this.gridViewCharts.OptionsCustomization.AllowGroup = false;
            this.gridViewCharts.OptionsCustomization.AllowSort = false;
            this.gridViewCharts.OptionsDetail.AllowZoomDetail = false;
            this.gridViewCharts.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewCharts.OptionsDetail.ShowDetailTabs = false;
            this.gridViewCharts.OptionsDetail.SmartDetailExpand = false;
            this.gridViewCharts.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewCharts.OptionsFilter.AllowFilterEditor = false;
            this.gridViewCharts.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewCharts.OptionsMenu.EnableColumnMenu = false;
            this.gridViewCharts.OptionsMenu.EnableFooterMenu = false;
            this.gridViewCharts.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewCharts.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewCharts.OptionsView.ShowDetailButtons = false;
            this.gridViewCharts.OptionsView.ShowGroupPanel = false;
            this.gridViewCharts.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnDateFrom, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridViewCharts.FocusedDataRecordChanged += new System.EventHandler<Brarovo.UI.Common.Controls.BrarovoGrid.FocusedDataRecordChangedEventArgs>(this.gridViewCharts_FocusedDataRecordChanged);
            this.gridViewCharts.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewCharts_CustomDrawCell);
            this.gridViewCharts.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewCharts_ShowingEditor);
            this.gridViewCharts.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gridViewCharts_BeforeLeaveRow);
            this.gridViewCharts.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewCharts_CustomUnboundColumnData);
            this.gridViewCharts.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridViewCharts_MouseMove);
            // 
            // gridColumnDateFrom
            // 
            resources.ApplyResources(this.gridColumnDateFrom, "gridColumnDateFrom");
            this.gridColumnDateFrom.ColumnEdit = this.repositoryItemDateEdit;
            this.gridColumnDateFrom.FieldName = "From";
            this.gridColumnDateFrom.Name = "gridColumnDateFrom";
            this.gridColumnDateFrom.OptionsColumn.AllowMove = false;
            // 
            // repositoryItemDateEdit
            // 
            this.repositoryItemDateEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemDateEdit, "repositoryItemDateEdit");
            this.repositoryItemDateEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit.Buttons"))))});
            this.repositoryItemDateEdit.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit.Name = "repositoryItemDateEdit";
            this.repositoryItemDateEdit.ShowToday = false;
            this.repositoryItemDateEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemDateEdit.EditValueChanged += new System.EventHandler(this.repositoryItemDateEdit_EditValueChanged);
            this.repositoryItemDateEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemDateEdit_EditValueChanging);
            // 
            // gridColumnDateTo
            // 
            resources.ApplyResources(this.gridColumnDateTo, "gridColumnDateTo");
            this.gridColumnDateTo.ColumnEdit = this.repositoryItemBrarovoDateEditStartDate;
            this.gridColumnDateTo.FieldName = "To";
            this.gridColumnDateTo.Name = "gridColumnDateTo";
            this.gridColumnDateTo.OptionsColumn.AllowEdit = false;
            this.gridColumnDateTo.OptionsColumn.AllowMove = false;
            // 
            // repositoryItemBrarovoDateEditStartDate
            // 
            this.repositoryItemBrarovoDateEditStartDate.AllowNull = false;
            this.repositoryItemBrarovoDateEditStartDate.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemBrarovoDateEditStartDate, "repositoryItemBrarovoDateEditStartDate");
            this.repositoryItemBrarovoDateEditStartDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemBrarovoDateEditStartDate.Buttons"))))});
            this.repositoryItemBrarovoDateEditStartDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemBrarovoDateEditStartDate.CurrentPeriodOnly = true;
            this.repositoryItemBrarovoDateEditStartDate.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemBrarovoDateEditStartDate.Mask.MaskType")));
            this.repositoryItemBrarovoDateEditStartDate.Name = "repositoryItemBrarovoDateEditStartDate";
            this.repositoryItemBrarovoDateEditStartDate.ShowClearButton = false;
            // 
            // gridColumnModifier
            // 
            resources.ApplyResources(this.gridColumnModifier, "gridColumnModifier");
            this.gridColumnModifier.FieldName = "Modifier";
            this.gridColumnModifier.Name = "gridColumnModifier";
            this.gridColumnModifier.OptionsColumn.AllowEdit = false;
            this.gridColumnModifier.OptionsColumn.AllowMove = false;
            // 
            // gridColumnStatus
            // 
            this.gridColumnStatus.BoundedDataId = null;
            this.gridColumnStatus.ColumnEdit = this.repositoryItemImageComboBox;
            resources.ApplyResources(this.gridColumnStatus, "gridColumnStatus");
            this.gridColumnStatus.FieldName = "Status";
            this.gridColumnStatus.Name = "gridColumnStatus";
            this.gridColumnStatus.OptionsColumn.AllowEdit = false;
            this.gridColumnStatus.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnStatus.OptionsColumn.AllowMove = false;
            this.gridColumnStatus.OptionsColumn.AllowSize = false;
            this.gridColumnStatus.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnStatus.OptionsColumn.FixedWidth = true;
            this.gridColumnStatus.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnStatus.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            // 
            // repositoryItemImageComboBox
            // 
            this.repositoryItemImageComboBox.Appearance.Options.UseImage = true;
            this.repositoryItemImageComboBox.Appearance.Options.UseTextOptions = true;
            this.repositoryItemImageComboBox.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.repositoryItemImageComboBox, "repositoryItemImageComboBox");
            this.repositoryItemImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox.Buttons"))))});
            this.repositoryItemImageComboBox.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Value;
            this.repositoryItemImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox.Items"), resources.GetObject("repositoryItemImageComboBox.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBox.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox.Items3"), resources.GetObject("repositoryItemImageComboBox.Items4"), ((int)(resources.GetObject("repositoryItemImageComboBox.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox.Items6"), resources.GetObject("repositoryItemImageComboBox.Items7"), ((int)(resources.GetObject("repositoryItemImageComboBox.Items8"))))});
            this.repositoryItemImageComboBox.Name = "repositoryItemImageComboBox";
            this.repositoryItemImageComboBox.ReadOnly = true;
            this.repositoryItemImageComboBox.SmallImages = this.imageCollection;
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            this.imageCollection.InsertGalleryImage("info_16x16.png", "images/support/info_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/support/info_16x16.png"), 0);
            this.imageCollection.Images.SetKeyName(0, "info_16x16.png");
            this.imageCollection.InsertGalleryImage("warning_16x16.png", "images/status/warning_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/status/warning_16x16.png"), 1);
            this.imageCollection.Images.SetKeyName(1, "warning_16x16.png");
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // labelControl17
            // 
            resources.ApplyResources(this.labelControl17, "labelControl17");
            this.labelControl17.Name = "labelControl17";
            // 
            // comboBoxEditWriteoffStrategy
            // 
            resources.ApplyResources(this.comboBoxEditWriteoffStrategy, "comboBoxEditWriteoffStrategy");
            this.tableLayoutPanel1.SetColumnSpan(this.comboBoxEditWriteoffStrategy, 4);
            this.comboBoxEditWriteoffStrategy.Name = "comboBoxEditWriteoffStrategy";
            this.comboBoxEditWriteoffStrategy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditWriteoffStrategy.Properties.Buttons"))))});
            this.comboBoxEditWriteoffStrategy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.tableLayoutPanel1.SetColumnSpan(this.labelControl2, 6);
            this.labelControl2.Name = "labelControl2";
            // 
            // productCosts
            // 
            resources.ApplyResources(this.productCosts, "productCosts");
            this.productCosts.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("productCosts.Appearance.BackColor")));
            this.productCosts.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("productCosts.Appearance.BackColor2")));
            this.productCosts.Appearance.Options.UseBackColor = true;
            this.productCosts.Controls.Add(this.labelIWSCPPercent);
            this.productCosts.Controls.Add(this.labelCurrentIWSCPPercent);
            this.productCosts.Controls.Add(this.labelIWLCPPercent);
            this.productCosts.Controls.Add(this.labelSACPPercent);
            this.productCosts.Controls.Add(this.labelPrice);
            this.productCosts.Controls.Add(this.labelControl10);
            this.productCosts.Controls.Add(this.labelLCPPercent);
            this.productCosts.Controls.Add(this.textEditIWLCP);
            this.productCosts.Controls.Add(this.labelIWLCP);
            this.productCosts.Controls.Add(this.textEditCurrentIWSCP);
            this.productCosts.Controls.Add(this.labelCurrentIWSCP);
            this.productCosts.Controls.Add(this.textEditIWSCP);
            this.productCosts.Controls.Add(this.labelIWSCP);
            this.productCosts.Controls.Add(this.textEditLCP);
            this.productCosts.Controls.Add(this.labelLCP);
            this.productCosts.Controls.Add(this.textEditSACP);
            this.productCosts.Controls.Add(this.labelSACP);
            this.productCosts.Name = "productCosts";
            this.tableLayoutPanel1.SetRowSpan(this.productCosts, 3);
            this.productCosts.ShowCaption = false;
            // 
            // labelIWSCPPercent
            // 
            resources.ApplyResources(this.labelIWSCPPercent, "labelIWSCPPercent");
            this.labelIWSCPPercent.Name = "labelIWSCPPercent";
            // 
            // labelCurrentIWSCPPercent
            // 
            this.labelCurrentIWSCPPercent.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelCurrentIWSCPPercent.Appearance.ForeColor")));
            this.labelCurrentIWSCPPercent.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelCurrentIWSCPPercent, "labelCurrentIWSCPPercent");
            this.labelCurrentIWSCPPercent.Name = "labelCurrentIWSCPPercent";
            // 
            // labelIWLCPPercent
            // 
            resources.ApplyResources(this.labelIWLCPPercent, "labelIWLCPPercent");
            this.labelIWLCPPercent.Name = "labelIWLCPPercent";
            // 
            // labelSACPPercent
            // 
            resources.ApplyResources(this.labelSACPPercent, "labelSACPPercent");
            this.labelSACPPercent.Name = "labelSACPPercent";
            // 
            // labelPrice
            // 
            resources.ApplyResources(this.labelPrice, "labelPrice");
            this.labelPrice.Name = "labelPrice";
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // labelLCPPercent
            // 
            resources.ApplyResources(this.labelLCPPercent, "labelLCPPercent");
            this.labelLCPPercent.Name = "labelLCPPercent";
            // 
            // textEditIWLCP
            // 
            this.textEditIWLCP.DisableValidationOnLostFocus = false;
            resources.ApplyResources(this.textEditIWLCP, "textEditIWLCP");
            this.textEditIWLCP.Name = "textEditIWLCP";
            this.textEditIWLCP.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditIWLCP.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditIWLCP.Properties.Appearance.BackColor")));
            this.textEditIWLCP.Properties.Appearance.Options.UseBackColor = true;
            this.textEditIWLCP.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditIWLCP.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditIWLCP.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditIWLCP.Properties.AppearanceReadOnly.BackColor")));
            this.textEditIWLCP.Properties.AppearanceReadOnly.BackColor2 = ((System.Drawing.Color)(resources.GetObject("textEditIWLCP.Properties.AppearanceReadOnly.BackColor2")));
            this.textEditIWLCP.Properties.AppearanceReadOnly.BorderColor = ((System.Drawing.Color)(resources.GetObject("textEditIWLCP.Properties.AppearanceReadOnly.BorderColor")));
            this.textEditIWLCP.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEditIWLCP.Properties.AppearanceReadOnly.Options.UseBorderColor = true;
            this.textEditIWLCP.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEditIWLCP.Properties.ErrorCaption = resources.GetString("textEditIWLCP.Properties.ErrorCaption");
            this.textEditIWLCP.Properties.ErrorMessage = resources.GetString("textEditIWLCP.Properties.ErrorMessage");
            this.textEditIWLCP.Properties.Mask.EditMask = resources.GetString("textEditIWLCP.Properties.Mask.EditMask");
            this.textEditIWLCP.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditIWLCP.Properties.Mask.MaskType")));
            this.textEditIWLCP.Properties.MaxLength = 10;
            this.textEditIWLCP.Properties.ReadOnly = true;
            // 
            // labelIWLCP
            // 
            resources.ApplyResources(this.labelIWLCP, "labelIWLCP");
            this.labelIWLCP.Name = "labelIWLCP";
            // 
            // textEditCurrentIWSCP
            // 
            this.textEditCurrentIWSCP.DisableValidationOnLostFocus = false;
            resources.ApplyResources(this.textEditCurrentIWSCP, "textEditCurrentIWSCP");
            this.textEditCurrentIWSCP.Name = "textEditCurrentIWSCP";
            this.textEditCurrentIWSCP.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditCurrentIWSCP.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditCurrentIWSCP.Properties.Appearance.BackColor")));
            this.textEditCurrentIWSCP.Properties.Appearance.Options.UseBackColor = true;
            this.textEditCurrentIWSCP.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditCurrentIWSCP.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditCurrentIWSCP.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditCurrentIWSCP.Properties.AppearanceReadOnly.BackColor")));
            this.textEditCurrentIWSCP.Properties.AppearanceReadOnly.BackColor2 = ((System.Drawing.Color)(resources.GetObject("textEditCurrentIWSCP.Properties.AppearanceReadOnly.BackColor2")));
            this.textEditCurrentIWSCP.Properties.AppearanceReadOnly.BorderColor = ((System.Drawing.Color)(resources.GetObject("textEditCurrentIWSCP.Properties.AppearanceReadOnly.BorderColor")));
            this.textEditCurrentIWSCP.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEditCurrentIWSCP.Properties.AppearanceReadOnly.Options.UseBorderColor = true;
            this.textEditCurrentIWSCP.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEditCurrentIWSCP.Properties.ErrorCaption = resources.GetString("textEditCurrentIWSCP.Properties.ErrorCaption");
            this.textEditCurrentIWSCP.Properties.ErrorMessage = resources.GetString("textEditCurrentIWSCP.Properties.ErrorMessage");
            this.textEditCurrentIWSCP.Properties.Mask.EditMask = resources.GetString("textEditCurrentIWSCP.Properties.Mask.EditMask");
            this.textEditCurrentIWSCP.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditCurrentIWSCP.Properties.Mask.MaskType")));
            this.textEditCurrentIWSCP.Properties.MaxLength = 10;
            this.textEditCurrentIWSCP.Properties.ReadOnly = true;
            // 
            // labelCurrentIWSCP
            // 
            this.labelCurrentIWSCP.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelCurrentIWSCP.Appearance.ForeColor")));
            this.labelCurrentIWSCP.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelCurrentIWSCP, "labelCurrentIWSCP");
            this.labelCurrentIWSCP.Name = "labelCurrentIWSCP";
            // 
            // textEditIWSCP
            // 
            this.textEditIWSCP.DisableValidationOnLostFocus = false;
            resources.ApplyResources(this.textEditIWSCP, "textEditIWSCP");
            this.textEditIWSCP.Name = "textEditIWSCP";
            this.textEditIWSCP.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditIWSCP.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditIWSCP.Properties.Appearance.BackColor")));
            this.textEditIWSCP.Properties.Appearance.Options.UseBackColor = true;
            this.textEditIWSCP.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditIWSCP.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditIWSCP.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditIWSCP.Properties.AppearanceReadOnly.BackColor")));
            this.textEditIWSCP.Properties.AppearanceReadOnly.BackColor2 = ((System.Drawing.Color)(resources.GetObject("textEditIWSCP.Properties.AppearanceReadOnly.BackColor2")));
            this.textEditIWSCP.Properties.AppearanceReadOnly.BorderColor = ((System.Drawing.Color)(resources.GetObject("textEditIWSCP.Properties.AppearanceReadOnly.BorderColor")));
            this.textEditIWSCP.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEditIWSCP.Properties.AppearanceReadOnly.Options.UseBorderColor = true;
            this.textEditIWSCP.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEditIWSCP.Properties.ErrorCaption = resources.GetString("textEditIWSCP.Properties.ErrorCaption");
            this.textEditIWSCP.Properties.ErrorMessage = resources.GetString("textEditIWSCP.Properties.ErrorMessage");
            this.textEditIWSCP.Properties.Mask.EditMask = resources.GetString("textEditIWSCP.Properties.Mask.EditMask");
            this.textEditIWSCP.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditIWSCP.Properties.Mask.MaskType")));
            this.textEditIWSCP.Properties.MaxLength = 10;
            this.textEditIWSCP.Properties.ReadOnly = true;
            // 
            // labelIWSCP
            // 
            resources.ApplyResources(this.labelIWSCP, "labelIWSCP");
            this.labelIWSCP.Name = "labelIWSCP";
            // 
            // textEditLCP
            // 
            this.textEditLCP.DisableValidationOnLostFocus = false;
            resources.ApplyResources(this.textEditLCP, "textEditLCP");
            this.textEditLCP.Name = "textEditLCP";
            this.textEditLCP.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditLCP.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditLCP.Properties.Appearance.BackColor")));
            this.textEditLCP.Properties.Appearance.Options.UseBackColor = true;
            this.textEditLCP.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditLCP.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditLCP.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditLCP.Properties.AppearanceReadOnly.BackColor")));
            this.textEditLCP.Properties.AppearanceReadOnly.BackColor2 = ((System.Drawing.Color)(resources.GetObject("textEditLCP.Properties.AppearanceReadOnly.BackColor2")));
            this.textEditLCP.Properties.AppearanceReadOnly.BorderColor = ((System.Drawing.Color)(resources.GetObject("textEditLCP.Properties.AppearanceReadOnly.BorderColor")));
            this.textEditLCP.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEditLCP.Properties.AppearanceReadOnly.Options.UseBorderColor = true;
            this.textEditLCP.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEditLCP.Properties.ErrorCaption = resources.GetString("textEditLCP.Properties.ErrorCaption");
            this.textEditLCP.Properties.ErrorMessage = resources.GetString("textEditLCP.Properties.ErrorMessage");
            this.textEditLCP.Properties.Mask.EditMask = resources.GetString("textEditLCP.Properties.Mask.EditMask");
            this.textEditLCP.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditLCP.Properties.Mask.MaskType")));
            this.textEditLCP.Properties.MaxLength = 10;
            this.textEditLCP.Properties.ReadOnly = true;
            // 
            // labelLCP
            // 
            resources.ApplyResources(this.labelLCP, "labelLCP");
            this.labelLCP.Name = "labelLCP";
            // 
            // textEditSACP
            // 
            this.textEditSACP.DisableValidationOnLostFocus = false;
            resources.ApplyResources(this.textEditSACP, "textEditSACP");
            this.textEditSACP.Name = "textEditSACP";
            this.textEditSACP.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditSACP.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditSACP.Properties.Appearance.BackColor")));
            this.textEditSACP.Properties.Appearance.Options.UseBackColor = true;
            this.textEditSACP.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditSACP.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditSACP.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditSACP.Properties.AppearanceReadOnly.BackColor")));
            this.textEditSACP.Properties.AppearanceReadOnly.BackColor2 = ((System.Drawing.Color)(resources.GetObject("textEditSACP.Properties.AppearanceReadOnly.BackColor2")));
            this.textEditSACP.Properties.AppearanceReadOnly.BorderColor = ((System.Drawing.Color)(resources.GetObject("textEditSACP.Properties.AppearanceReadOnly.BorderColor")));
            this.textEditSACP.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEditSACP.Properties.AppearanceReadOnly.Options.UseBorderColor = true;
            this.textEditSACP.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEditSACP.Properties.ErrorCaption = resources.GetString("textEditSACP.Properties.ErrorCaption");
            this.textEditSACP.Properties.ErrorMessage = resources.GetString("textEditSACP.Properties.ErrorMessage");
            this.textEditSACP.Properties.Mask.EditMask = resources.GetString("textEditSACP.Properties.Mask.EditMask");
            this.textEditSACP.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditSACP.Properties.Mask.MaskType")));
            this.textEditSACP.Properties.MaxLength = 10;
            this.textEditSACP.Properties.ReadOnly = true;
            // 
            // labelSACP
            // 
            resources.ApplyResources(this.labelSACP, "labelSACP");
            this.labelSACP.Name = "labelSACP";
            // 
            // gridColumnActive
            // 
            resources.ApplyResources(this.gridColumnActive, "gridColumnActive");
            this.gridColumnActive.FieldName = "Active";
            this.gridColumnActive.Name = "gridColumnActive";
            // 
            // gridColumnCreator
            // 
            resources.ApplyResources(this.gridColumnCreator, "gridColumnCreator");
            this.gridColumnCreator.FieldName = "Creator";
            this.gridColumnCreator.Name = "gridColumnCreator";
            this.gridColumnCreator.OptionsColumn.AllowEdit = false;
            this.gridColumnCreator.OptionsColumn.AllowMove = false;
            // 
            // contextMenuStripPrintMenu
            // 
            this.contextMenuStripPrintMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStripPrintMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemAC,
            this.toolStripMenuItemByValueAC,
            this.toolStripMenuItemTechAC,
            this.toolStripMenuItemCC,
            this.toolStripMenuItemCCForPeriod,
            this.toolStripMenuItemPrintCostPriceCard,
            this.toolStripMenuItemDevAkt,
            this.toolStripMenuItemPrintIngredientMap});
            this.contextMenuStripPrintMenu.Name = "contextMenuStripPrintMenu";
            resources.ApplyResources(this.contextMenuStripPrintMenu, "contextMenuStripPrintMenu");
            // 
            // toolStripMenuItemAC
            // 
            this.toolStripMenuItemAC.Name = "toolStripMenuItemAC";
            resources.ApplyResources(this.toolStripMenuItemAC, "toolStripMenuItemAC");
            this.toolStripMenuItemAC.Click += new System.EventHandler(this.toolStripMenuItemAC_Click);
            // 
            // toolStripMenuItemByValueAC
            // 
            this.toolStripMenuItemByValueAC.Name = "toolStripMenuItemByValueAC";
            resources.ApplyResources(this.toolStripMenuItemByValueAC, "toolStripMenuItemByValueAC");
            this.toolStripMenuItemByValueAC.Click += new System.EventHandler(this.toolStripMenuItemByValueAC_Click);
            // 
            // toolStripMenuItemTechAC
            // 
            this.toolStripMenuItemTechAC.Name = "toolStripMenuItemTechAC";
            resources.ApplyResources(this.toolStripMenuItemTechAC, "toolStripMenuItemTechAC");
            this.toolStripMenuItemTechAC.Click += new System.EventHandler(this.toolStripMenuItemTechAC_Click);
            // 
            // toolStripMenuItemCC
            // 
            this.toolStripMenuItemCC.Name = "toolStripMenuItemCC";
            resources.ApplyResources(this.toolStripMenuItemCC, "toolStripMenuItemCC");
            this.toolStripMenuItemCC.Click += new System.EventHandler(this.toolStripMenuItemСС_Click);
            // 
            // toolStripMenuItemCCForPeriod
            // 
            this.toolStripMenuItemCCForPeriod.Name = "toolStripMenuItemCCForPeriod";
            resources.ApplyResources(this.toolStripMenuItemCCForPeriod, "toolStripMenuItemCCForPeriod");
            this.toolStripMenuItemCCForPeriod.Click += new System.EventHandler(this.toolStripMenuItemССForPeriod_Click);
            // 
            // toolStripMenuItemPrintCostPriceCard
            // 
            this.toolStripMenuItemPrintCostPriceCard.Name = "toolStripMenuItemPrintCostPriceCard";
            resources.ApplyResources(this.toolStripMenuItemPrintCostPriceCard, "toolStripMenuItemPrintCostPriceCard");
            this.toolStripMenuItemPrintCostPriceCard.Click += new System.EventHandler(this.toolStripMenuItemPrintCostPriceCard_Click);
            // 
            // toolStripMenuItemDevAkt
            // 
            this.toolStripMenuItemDevAkt.Name = "toolStripMenuItemDevAkt";
            resources.ApplyResources(this.toolStripMenuItemDevAkt, "toolStripMenuItemDevAkt");
            this.toolStripMenuItemDevAkt.Click += new System.EventHandler(this.toolStripMenuItemDevAkt_Click);
            // 
            // toolStripMenuItemPrintIngredientMap
            // 
            this.toolStripMenuItemPrintIngredientMap.Name = "toolStripMenuItemPrintIngredientMap";
            resources.ApplyResources(this.toolStripMenuItemPrintIngredientMap, "toolStripMenuItemPrintIngredientMap");
            this.toolStripMenuItemPrintIngredientMap.Click += new System.EventHandler(this.toolStripMenuItemPrintIngredientMap_Click);
            // 
            // dialogLoadPicture
            // 
            resources.ApplyResources(this.dialogLoadPicture, "dialogLoadPicture");
            // 
            // informationProvider
            // 
            this.informationProvider.ContainerControl = this;
            // 
            // tableLayoutAssemblyChartTop
            // 
            resources.ApplyResources(this.tableLayoutAssemblyChartTop, "tableLayoutAssemblyChartTop");
            this.tableLayoutAssemblyChartTop.Controls.Add(this.checkShowNonScaleSizes, 3, 1);
            this.tableLayoutAssemblyChartTop.Controls.Add(this.completionProductSize, 2, 1);
            this.tableLayoutAssemblyChartTop.Controls.Add(this.checkSpecificProductSizeStrategy, 0, 1);
            this.tableLayoutAssemblyChartTop.Controls.Add(this.buttonActions, 0, 0);
            this.tableLayoutAssemblyChartTop.Name = "tableLayoutAssemblyChartTop";
            // 
            // checkShowNonScaleSizes
            // 
            resources.ApplyResources(this.checkShowNonScaleSizes, "checkShowNonScaleSizes");
            this.checkShowNonScaleSizes.Name = "checkShowNonScaleSizes";
            this.checkShowNonScaleSizes.Properties.AutoWidth = true;
            this.checkShowNonScaleSizes.Properties.Caption = resources.GetString("checkShowNonScaleSizes.Properties.Caption");
            this.checkShowNonScaleSizes.CheckedChanged += new System.EventHandler(this.checkShowNonScaleSizes_CheckedChanged);
            // 
            // completionProductSize
            // 
            this.completionProductSize.EnterMoveNextControl = true;
            resources.ApplyResources(this.completionProductSize, "completionProductSize");
            this.completionProductSize.Name = "completionProductSize";
            this.completionProductSize.Properties.AddIfNotExists = false;
            this.completionProductSize.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionProductSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionProductSize.Properties.Buttons"))))});
            this.completionProductSize.Properties.CurrentObject = null;
            this.completionProductSize.Properties.DataModel = null;
            this.completionProductSize.Properties.DropDownRows = 13;
            this.completionProductSize.Properties.ExactNameDeletedITemsShow = true;
            this.completionProductSize.Properties.FirstColumnWidth = 20;
            this.completionProductSize.Properties.HotTrackItems = false;
            this.completionProductSize.Properties.ImmediatePopup = true;
            this.completionProductSize.Properties.NullText = resources.GetString("completionProductSize.Properties.NullText");
            this.completionProductSize.Properties.ShowAddButton = false;
            this.completionProductSize.Properties.ShowEditButton = false;
            this.completionProductSize.Properties.ShowFooter = false;
            this.completionProductSize.Properties.ShowHeader = false;
            this.completionProductSize.Properties.ShowPopupShadow = false;
            this.completionProductSize.Properties.SortData = true;
            this.completionProductSize.Properties.ValidateOnEnterKey = true;
            this.completionProductSize.EditValueChanged += new System.EventHandler(this.completionProductSize_EditValueChanged);
            this.completionProductSize.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.completionProductSize_EditValueChanging);
            // 
            // checkSpecificProductSizeStrategy
            // 
            resources.ApplyResources(this.checkSpecificProductSizeStrategy, "checkSpecificProductSizeStrategy");
            this.checkSpecificProductSizeStrategy.Name = "checkSpecificProductSizeStrategy";
            this.checkSpecificProductSizeStrategy.Properties.AutoWidth = true;
            this.checkSpecificProductSizeStrategy.Properties.Caption = resources.GetString("checkSpecificProductSizeStrategy.Properties.Caption");
            // 
            // buttonActions
            // 
            this.buttonActions.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            this.buttonActions.DropDownControl = this.popupMenuActions;
            resources.ApplyResources(this.buttonActions, "buttonActions");
            this.buttonActions.MenuManager = this.barManager;
            this.buttonActions.Name = "buttonActions";
            // 
            // popupMenuActions
            // 
            this.popupMenuActions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCreate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDeleteForSize),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGenerate)});
            this.popupMenuActions.Manager = this.barManager;
            this.popupMenuActions.Name = "popupMenuActions";
            this.popupMenuActions.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenuActions_BeforePopup);
            // 
            // barButtonItemCreate
            // 
            resources.ApplyResources(this.barButtonItemCreate, "barButtonItemCreate");
            this.barButtonItemCreate.Id = 0;
            this.barButtonItemCreate.Name = "barButtonItemCreate";
            this.barButtonItemCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCreate_ItemClick);
            // 
            // barCheckItemEdit
            // 
            resources.ApplyResources(this.barCheckItemEdit, "barCheckItemEdit");
            this.barCheckItemEdit.Id = 5;
            this.barCheckItemEdit.Name = "barCheckItemEdit";
            this.barCheckItemEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemEdit_ItemClick);
            // 
            // barButtonItemDelete
            // 
            resources.ApplyResources(this.barButtonItemDelete, "barButtonItemDelete");
            this.barButtonItemDelete.Id = 2;
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
            // 
            // barButtonItemDeleteForSize
            // 
            this.barButtonItemDeleteForSize.Id = 3;
            this.barButtonItemDeleteForSize.Name = "barButtonItemDeleteForSize";
            this.barButtonItemDeleteForSize.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDeleteForSize_ItemClick);
            // 
            // barButtonItemGenerate
            // 
            resources.ApplyResources(this.barButtonItemGenerate, "barButtonItemGenerate");
            this.barButtonItemGenerate.Id = 4;
            this.barButtonItemGenerate.Name = "barButtonItemGenerate";
            this.barButtonItemGenerate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGenerate_ItemClick);
            // 
            // barManager
            // 
            this.barManager.DockingEnabled = false;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemCreate,
            this.barButtonItemDelete,
            this.barButtonItemDeleteForSize,
            this.barButtonItemGenerate,
            this.barCheckItemEdit});
            this.barManager.MaxItemId = 6;
            // 
            // ProductEditorAssemblyCharts
            // 
            this.Controls.Add(this.splitContainerControl);
            this.Controls.Add(this.tableLayoutAssemblyChartTop);
            this.Name = "ProductEditorAssemblyCharts";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.ProductEditorAssemblyCharts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.tabAssemblyCharts.ResumeLayout(false);
            this.tabAssemblyCharts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGridDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDevAkt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoCompletionProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProductNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPackage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditLoss)).EndInit();
            this.tableLayoutAssemblyChartTab.ResumeLayout(false);
            this.tableLayoutAssemblyChartTab.PerformLayout();
            this.tableLayoutDepartment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboDepartmentEntity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseVersions.Properties)).EndInit();
            this.tabPageVersion.ResumeLayout(false);
            this.tabTechnology.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoAppearance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoOrgQuality.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAssembly.Properties)).EndInit();
            this.tabAllergenGroups.ResumeLayout(false);
            this.tabAllergenGroups.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAllergenGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAllergenGroups)).EndInit();
            this.tableLayoutAllergenGroups.ResumeLayout(false);
            this.tableLayoutAllergenGroups.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAllergenGroups.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOutputComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGridCharts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCharts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoDateEditStartDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoDateEditStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditWriteoffStrategy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productCosts)).EndInit();
            this.productCosts.ResumeLayout(false);
            this.productCosts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIWLCP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCurrentIWSCP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIWSCP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLCP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSACP.Properties)).EndInit();
            this.contextMenuStripPrintMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.informationProvider)).EndInit();
            this.tableLayoutAssemblyChartTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkShowNonScaleSizes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionProductSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSpecificProductSizeStrategy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
