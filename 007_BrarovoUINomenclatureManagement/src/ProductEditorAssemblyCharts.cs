/*
 * Drives the assembly chart tab of the product editor: a grid of charts (recipe versions with date
 * ranges), a details grid of their ingredients, and tabs for technology text, allergen groups and,
 * in chains, versions. The constructor wires the pieces in order: designer controls first, then
 * theming, the details grid's context menu and edit handlers, the write-off strategy choices, and
 * helper objects (recalculation, fake items, department and product size filters, version merger).
 * Those helpers get delegates rather than values, so they read the product, the selected size and
 * the current chart when they run. Which tabs, check boxes and print items stay available depends
 * on chain mode, licensed modules and the product edition. The class also builds lazy chart data
 * for printing and lets the product completion editor create or open products.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using Brarovo.Common;
using Brarovo.Common.Interfaces;
using Brarovo.Common.Licensing;
using Brarovo.Data;
using Brarovo.Framework;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Controls.ChildWindow;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.LookAndFeel;
using Brarovo.UI.NomenclatureManagement.Managers;
using Brarovo.Licensing.Core;

namespace Brarovo.UI.NomenclatureManagement
{
    public sealed partial class ProductEditorAssemblyCharts : ProductEditorTab, IEntityEditFactoryNoGen
    {
        #region constants

        private const int AssemblyChartsHierarchyIndent = 3;

        #endregion

        #region Fields

        // not generated
        private readonly CellValueChangedEventHandler detailsChaged;
        private readonly AssemblyChartsRecalcHelper recalcHelper;
        private readonly FakeItemsHelper fakeItemsHelper;

        private bool deleting;

        /// <summary>
        /// Maps each ingredient column to the column that follows it. Product and articul both lead
        /// to package count, and amount out leads back to product, so the mapping forms a closed
        /// loop.
        /// </summary>
        private readonly Dictionary<GridColumn, GridColumn> chain = new Dictionary<GridColumn, GridColumn>();

        private int defaultWidth;
        private bool shouldHandleChartsGridFocusChange = true;
        private bool shouldPreventChartsGridFocusChange;
        private bool updateing;
        private bool updateWriteOffByVersion;
        internal int currentAssemblyRowHandle = -1;
        private ChildWindowsProductManager windowProductManager;
        private readonly AssemblyChartInOneDepartmentEditModeMerger assemblyChartVersionMerger;
        private readonly AssemblyChartDepartmentsFilter departmentsFilter;
        private readonly AssemblyChartProductSizesFilter productSizesFilter;
        private bool needRestoreEditingMode;
        private readonly List<string> imagePathes = new List<String>();
        private bool suppressUpdateGridsEditability;

        private readonly List<int> rowHandlesWith4DigitsPrecision = new List<int>();
        private readonly ToolStripMenuItem itemShowMoveReport = new ToolStripMenuItem(Properties.Resources.ProductEditorAssemblyChartsMenuItemShowMoveReport);
        private readonly ToolStripMenuItem itemShowIngredientEditor = new ToolStripMenuItem(Properties.Resources.ProductEditorAssemblyChartsMenuItemShowIngredientEditor);
        private readonly ToolStripMenuItem itemCopySelectedIngredients = new ToolStripMenuItem(Properties.Resources.ProductEditorAssemblyChartsMenuItemCopySelectedIngredients);
        private readonly ToolStripMenuItem itemPasteCopiedIngredients = new ToolStripMenuItem(Properties.Resources.ProductEditorAssemblyChartsMenuItemPasteCopiedIngredients);
        private readonly ToolStripMenuItem itemDeleteIngredient = new ToolStripMenuItem(Properties.Resources.ProductEditorAssemblyChartsMenuItemDeleteSelectedIngredients);
        private readonly ToolStripMenuItem toolStripMenuItemSetAvg = new ToolStripMenuItem(Properties.Resources.ProductEditorAssemblyChartsMenuItemSetAvg);
        private readonly ToolStripMenuItem toolStripMenuItemSetAvgAll = new ToolStripMenuItem(Properties.Resources.ProductEditorAssemblyChartsMenuItemSetAvgAll);

        /// <summary>
        /// Starts as a NullAllergenGroupsCache, so the field is never null even before a real cache
        /// is assigned.
        /// </summary>
        private IAllergenGroupsCache allergenGroupsCache = new NullAllergenGroupsCache();
        private string prevCurrentAssemblyChartInfo = String.Empty;

        private IContainer components;
        private BrarovoGrid brarovoGridCharts;
        internal BrarovoGridView gridViewCharts;
        private GridColumn gridColumnDateFrom;
        private GridColumn gridColumnDateTo;
        private GridColumn gridColumnCreator;
        private GridColumn gridColumnModifier;
        private BrarovoGrid brarovoGridDetails;
        internal BrarovoGridView gridViewDetails;
        private GridColumn gridColumnArticul;
        internal BrarovoGridColumn gridColumnProduct;
        internal BrarovoGridColumn gridColumnAmmountIn;
        internal BrarovoGridColumn gridColumnAmmountOut;
        internal BrarovoGridColumn gridColumnAmmountMiddle;
        private GridColumn gridColumnNumber;
        internal BrarovoGridColumn gridColumnColdLossPercent;
        internal BrarovoGridColumn gridColumnHotLossPercent;
        private RepositoryItemBrarovoDateEdit repositoryItemBrarovoDateEditStartDate;
        private MemoEdit memoDesc;
        private RepositoryItemDateEdit repositoryItemDateEdit;
        private RepositoryItemProgressBar repositoryItemProgressBar1;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private ContextMenuStrip contextMenuStripPrintMenu;
        private ToolStripMenuItem toolStripMenuItemAC;
        private ToolStripMenuItem toolStripMenuItemCC;
        private ToolStripMenuItem toolStripMenuItemCCForPeriod;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private GridColumn gridColumnCostPrice;
        private GridColumn gridColumnMeasureUnit;
        internal BrarovoTextEdit textEditNum;
        internal GridColumn gridColumnAmmountInMU;
        private LabelControl labelControl6;
        private LabelControl labelControlOutput;
        private GridColumn gridColumnActive;
        internal LabelControl labelPrice;
        private LabelControl labelControl10;
        private BandedGridView gridViewDevAkt;
        private GridBand gridBand5;
        private BandedGridColumn gridColumnProduct1;
        private GridBand gridBand1;
        private BandedGridColumn gridColumn6;
        private BandedGridColumn gridColumn5;
        private GridBand gridBand2;
        private BandedGridColumn gridColumn4;
        private BandedGridColumn gridColumn3;
        private GridBand gridBand3;
        private BandedGridColumn gridColumn2;
        private BandedGridColumn gridColumn1;
        internal BandedGridColumn gridColumnAmountMiddleMU1;
        internal BandedGridColumn gridColumnAmountInMU1;
        private GridBand gridBand6;
        private GridBand gridBand7;
        private GridBand gridBand8;
        private GridBand gridBand9;
        private GridBand gridBand10;
        private GridBand gridBand11;
        private GridBand gridBand4;
        private GridBand gridBand12;
        private GridBand gridBand13;
        private ToolStripMenuItem toolStripMenuItemDevAkt;
        private MemoEdit memoAppearance;
        private XtraTabControl xtraTabControl;
        private XtraTabPage tabAssemblyCharts;
        private XtraTabPage tabDevAkt;
        private XtraTabPage tabTechnology;
        private ComboBoxEdit comboBoxEditWriteoffStrategy;
        private LabelControl labelControl7;
        private MemoEdit memoOrgQuality;
        private LabelControl labelControl9;
        private OpenFileDialog dialogLoadPicture;
        private SimpleButton buttonLoadPicture;
        private PictureEdit picAssembly;
        private SimpleButton buttonClearPicture;
        private LabelControl labelControl11;
        private SimpleButton buttonACCalculationWay;
        private RepositoryItemBrarovoCompletion repositoryItemBrarovoCompletionProduct;
        private RepositoryItemBrarovoTextEdit repositoryItemTextEditWeight;
        private GroupControl productCosts;
        private DXErrorProvider informationProvider;
        private LabelControl labelControl13;
        internal LabelControl labelIWSCPPercent;
        internal LabelControl labelCurrentIWSCPPercent;
        internal LabelControl labelIWLCPPercent;
        internal LabelControl labelSACPPercent;
        internal LabelControl labelLCPPercent;
        private BrarovoTextEdit textEditIWLCP;
        private LabelControl labelIWLCP;
        private BrarovoTextEdit textEditCurrentIWSCP;
        private LabelControl labelCurrentIWSCP;
        private BrarovoTextEdit textEditIWSCP;
        private LabelControl labelIWSCP;
        private BrarovoTextEdit textEditLCP;
        private LabelControl labelLCP;
        private BrarovoTextEdit textEditSACP;
        private LabelControl labelSACP;
        private BrarovoGridColumn gridColumnPackage;
        private RepositoryItemComboBox repositoryItemPackage;
        internal BrarovoGridColumn gridColumnPackageCount;
        private LabelControl labelControl17;
        private TextEdit textEditOutputComment;
        private ToolStripMenuItem toolStripMenuItemTechAC;
        private CheckEdit checkUseVersions;
        private XtraTabPage tabPageVersion;
        private TabVersion tabVersion;
        private ComboBoxEdit comboDepartmentEntity;
        private TableLayoutPanel tableLayoutPanel1;
        private BrarovoGridColumn gridColumnCostPerUnit;
        private ToolStripMenuItem toolStripMenuItemPrintIngredientMap;
        private TableLayoutPanel tableLayoutPanel2;
        private ToolStripMenuItem toolStripMenuItemPrintCostPriceCard;
        private SplitContainerControl splitContainerControl;
        private SimpleButton simpleBtnHideBottomPanel;
        private BrarovoGridColumn gridColumnCostPerMassUnit;
        private ToolStripMenuItem toolStripMenuItemByValueAC;
        private RepositoryItemBrarovoTextEdit repositoryItemTextEditLoss;
        private XtraTabPage tabAllergenGroups;
        private TextEdit textEditAllergenGroups;
        private LabelControl labelAllergenGroups;
        private BrarovoGrid gridAllergenGroups;
        private BrarovoGridView gridViewAllergenGroups;
        private BrarovoGridColumn columnIngredient;
        private BrarovoGridColumn columnAllergenGroups;
        private TableLayoutPanel tableLayoutAllergenGroups;
        private TableLayoutPanel tableLayoutAssemblyChartTop;
        private TableLayoutPanel tableLayoutAssemblyChartTab;
        private CheckEdit checkShowNonScaleSizes;
        private BrarovoCompletion completionProductSize;
        private TableLayoutPanel tableLayoutDepartment;
        private CheckEdit checkSpecificProductSizeStrategy;
        private RepositoryItemBrarovoCompletion repositoryItemProductNum;
        private DropDownButton buttonActions;
        private PopupMenu popupMenuActions;
        private BarManager barManager;
        private BarButtonItem barButtonItemCreate;
        private BarButtonItem barButtonItemDelete;
        private BarButtonItem barButtonItemDeleteForSize;
        private BarButtonItem barButtonItemGenerate;
        private BarCheckItem barCheckItemEdit;
        private BrarovoGridColumn gridColumnStatus;
        private RepositoryItemImageComboBox repositoryItemImageComboBox;
        private ImageCollection imageCollection;
        private ToolTipController toolTipController;

        #endregion

        public ProductEditorAssemblyCharts(DataController controller) : base(controller)
        {
            // InitializeComponent must come first, because every control used below, including
            // those in InitializeNotLocalizableControls, is created there.
            InitializeComponent();

            InitializeNotLocalizableControls();

            // In the designer the constructor stops here, so none of the wiring below runs and the
            // readonly helper fields stay null.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) // Support Design Mode!!!
            {
                return;
            }

            LookAndFeelManager.UpdateBackColorByShownTheme(new[] {
                xtraTabControl.Appearance,
                xtraTabControl.AppearancePage.Header,
                xtraTabControl.AppearancePage.HeaderActive,
                xtraTabControl.AppearancePage.HeaderHotTracked,
            });

            // The three cost columns are addressed by field name, so renaming those fields would
            // lose their currency captions.
            brarovoGridDetails.SetDefaultCurrencyCaption("CostPrice");
            brarovoGridDetails.SetDefaultCurrencyCaption("CostPerUnit");
            brarovoGridDetails.SetDefaultCurrencyCaption("CostPerMassUnit");

            // Amount out maps back to product, so following the chain from any column goes through
            // package count, the amounts and the loss percents and then starts over.
            chain[gridColumnProduct] = gridColumnPackageCount;
            chain[gridColumnArticul] = gridColumnPackageCount;
            chain[gridColumnPackageCount] = gridColumnAmmountInMU;
            chain[gridColumnAmmountInMU] = gridColumnAmmountIn;
            chain[gridColumnAmmountIn] = gridColumnColdLossPercent;
            chain[gridColumnColdLossPercent] = gridColumnAmmountMiddle;
            chain[gridColumnAmmountMiddle] = gridColumnHotLossPercent;
            chain[gridColumnHotLossPercent] = gridColumnAmmountOut;
            chain[gridColumnAmmountOut] = gridColumnProduct;

            // Applied after the chain and captions are set and before the context menu items are
            // added.
            brarovoGridCharts.UpdateSettings();
            brarovoGridDetails.UpdateSettings();

            // These items are created in the field initializers. Here they get click handlers and
            // are added to the details grid's context menu in this order.
            itemShowMoveReport.Click += toolStripMenuItemShowMoveReport_Click;
            itemShowIngredientEditor.Click += toolStripMenuItemShowIngredientEditor_Click;
            itemCopySelectedIngredients.Click += toolStripMenuItemCopySelectedIngredients_Click;
            itemPasteCopiedIngredients.Click += toolStripMenuItemPasteCopiedIngredients_Click;
            itemDeleteIngredient.Click += itemDeleteIngredient_Click;
            toolStripMenuItemSetAvg.Click += toolStripMenuItemSetAvg_Click;
            toolStripMenuItemSetAvgAll.Click += toolStripMenuItemSetAvgAll_Click;
            brarovoGridDetails.ContextMenuItems.Add(itemShowMoveReport);
            brarovoGridDetails.ContextMenuItems.Add(itemDeleteIngredient);
            brarovoGridDetails.ContextMenuItems.Add(toolStripMenuItemSetAvg);
            brarovoGridDetails.ContextMenuItems.Add(toolStripMenuItemSetAvgAll);
            brarovoGridDetails.ContextMenuItems.Add(itemShowIngredientEditor);
            brarovoGridDetails.ContextMenuItems.Add(itemCopySelectedIngredients);
            brarovoGridDetails.ContextMenuItems.Add(itemPasteCopiedIngredients);
            brarovoGridDetails.OnShowingContextMenu += brarovoGridDetails_OnShowingContextMenu;
            brarovoGridDetails.Clipboard.AfterPasteFromClipBoard +=
                    Clipboard_AfterPasteFromClipBoard;

            // The actions drop-down (create, delete, generate, edit) is enabled only when the
            // current user may edit assembly charts.
            buttonActions.Enabled = Permission.CAN_EDIT_ASSEMBLY_CHART.IsAllowedForCurrentUser;

            // The handler is kept in detailsChaged before subscribing, so the field and the event
            // hold the same delegate instance.
            detailsChaged = gridViewDetails_CellValueChanged;
            gridViewDetails.CellValueChanged += detailsChaged;

            // Only these two strategies are offered. SelectedWriteoffStrategy casts EditValue to
            // the wrapper type, so a null EditValue makes it throw a NullReferenceException.
            comboBoxEditWriteoffStrategy.Properties.Items.Add(ProductWriteoffStrategyWrapper.GetWraper(ProductWriteoffStrategy.INGREDIENTS));
            comboBoxEditWriteoffStrategy.Properties.Items.Add(ProductWriteoffStrategyWrapper.GetWraper(ProductWriteoffStrategy.THIS_ITEM));
            recalcHelper = new AssemblyChartsRecalcHelper(this);

            // The size lambda reads productSizesFilter when it is called, not now. The filter is
            // assigned further down, so calling it before then would dereference null.
            fakeItemsHelper = new FakeItemsHelper(
                    this,
                    DepartmentVisiblePredicate,
                    delegate { return productSizesFilter.ProductSize; });

            departmentsFilter = new AssemblyChartDepartmentsFilter(comboDepartmentEntity);
            // Outside a chain the versions tab is removed and the versions check box is hidden.
            if (!VisualConfiguration.INSTANCE.IsChain)
            {
                xtraTabControl.TabPages.Remove(tabPageVersion);
                checkUseVersions.Visible = false;
            }
            else
            {
                checkUseVersions.Visible = true;
                var singleDepartment = MultiDepartments.Instance.ChainSingleDepartment;
                // A chain with no single department keeps the versions tab. Copy, cut and paste
                // are turned off on the details grid, and the version tab gets this editor as its
                // parent.
                if (singleDepartment == null)
                {
                    gridViewDetails.AllowCopy = gridViewDetails.AllowCut = gridViewDetails.AllowPaste = false;
                    tabVersion.ParentControl = this;
                }
                else
                {
                    // A chain with a single department drops the versions tab and leaves the check
                    // box shown but disabled.
                    xtraTabControl.TabPages.Remove(tabPageVersion);
                    checkUseVersions.Enabled = false;
                }
            }

            // The product comes from a lambda, so the filter always sees the current Data rather
            // than a snapshot. Both optional check edits are given predicates that always return
            // false.
            productSizesFilter = new AssemblyChartProductSizesFilter(
                    () => Data.ProductData.Product,
                    GetCurrentAssemblyChart,
                    completionProductSize,
                    new AssemblyChartProductSizesFilterOptionalCheckEdit(checkSpecificProductSizeStrategy, () => false),
                    new AssemblyChartProductSizesFilterOptionalCheckEdit(checkShowNonScaleSizes, () => false));
            // A change of size strategy marks the tab as changed, and a pending change is first
            // routed to productSizesFilter_ProductSizeStrategyChanging.
            productSizesFilter.ProductSizeStrategyChanged += delegate { Changed(); };
            productSizesFilter.ProductSizeStrategyChanging += productSizesFilter_ProductSizeStrategyChanging;
            windowProductManager = ChildWindowsHelper.Instance.GetManager<ChildWindowsProductManager>();

            // The merger gets Data through a lambda, so it reads the live data each time.
            assemblyChartVersionMerger = new AssemblyChartInOneDepartmentEditModeMerger(() => Data);

            completionProductSize.Properties.TextEditStyle = TextEditStyles.HideTextEditor;

            // Both cost calculation print items share one visibility flag, set from whether the
            // excess cost pricing module is licensed.
            toolStripMenuItemCCForPeriod.Visible = toolStripMenuItemCC.Visible = LicenseServiceInstance.Instance.IsModulePresent((int) ModuleId.ExportExcessCostPricing);
            // The allergen groups tab is removed entirely in the lite edition.
            if (CompanySetup.IsBraratroLite)
            {
                xtraTabControl.TabPages.Remove(tabAllergenGroups);
            }
        }

        /// <summary>
        /// Attaches explanatory texts to the five cost price boxes through the DXErrorProvider. The
        /// type is set to Information, so they show as hints rather than validation errors.
        /// </summary>
        private void InitializeNotLocalizableControls()
        {
            informationProvider.SetError(textEditIWLCP, Properties.Resources.ProductEditorAssemblyChartsIWLCPMessage);
            informationProvider.SetErrorType(textEditIWLCP, ErrorType.Information);

            informationProvider.SetError(textEditCurrentIWSCP, Properties.Resources.ProductEditorAssemblyChartsCurrentIWSCPMessage);
            informationProvider.SetErrorType(textEditCurrentIWSCP, ErrorType.Information);

            informationProvider.SetError(textEditIWSCP, Properties.Resources.ProductEditorAssemblyChartsIWSCPMessage);
            informationProvider.SetErrorType(textEditIWSCP, ErrorType.Information);

            informationProvider.SetError(textEditLCP, Properties.Resources.ProductEditorAssemblyChartsLCPMessage);
            informationProvider.SetErrorType(textEditLCP, ErrorType.Information);

            informationProvider.SetError(textEditSACP, Properties.Resources.ProductEditorAssemblyChartsSACPMessage);
            informationProvider.SetErrorType(textEditSACP, ErrorType.Information);
        }

        /// <summary>
        /// UninitializeTab runs whether or not disposing is true. The owned components, the version
        /// tab and the completion data models are released only on an explicit dispose.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            UninitializeTab();
            if ( disposing ) {
                if ( components != null ) {
                    components.Dispose();
                }
                if ( tabVersion != null ) {
                    tabVersion.Dispose();
                }
                ClearCompletionModel();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Disposes the data models of the product and product-number completion editors and sets
        /// them to null. Each is null-checked, so a second call does nothing.
        /// </summary>
        private void ClearCompletionModel()
        {
            var model = repositoryItemBrarovoCompletionProduct.DataModel;
            if (model != null)
            {
                model.Dispose();
                repositoryItemBrarovoCompletionProduct.DataModel = null;
            }
            var modelNum = repositoryItemProductNum.DataModel;
            if (modelNum != null)
            {
                modelNum.Dispose();
                repositoryItemProductNum.DataModel = null;
            }
        }

        internal AssemblyChartRecord EditingChartRecord
        {
            get
            {
                return Data.SelectedForEditAssemblyChartRecord;
            }
        }

        /// <summary>
        /// All three conditions must hold. For example, a chain with versions checked but the
        /// department filter on "all" gives false.
        /// </summary>
        private bool IsOneDepartmentMode
        {
            get
            {
                return VisualConfiguration.INSTANCE.IsChain &&
                        checkUseVersions.Checked &&
                        !departmentsFilter.IsAll;
            }
        }

        private ProductWriteoffStrategy SelectedWriteoffStrategy
        {
            get
            {
                return ((ProductWriteoffStrategyWrapper)comboBoxEditWriteoffStrategy.EditValue).Strategy;
            }
        }

        /// <summary>
        /// Returns null for the main-department item. The all-departments item is passed on as a
        /// null department.
        /// </summary>
        public Brarovo.Common.Models.IAssemblyChartData GetAssemblyChartData(ProductSizeKey productSizeKey, DepartmentEntity department)
        {
            if (Equals(AssemblyChartDepartmentsFilter.MainDepartmentItem, department))
                return null;
            if (Equals(AssemblyChartDepartmentsFilter.AllDepartmentsItem, department))
                department = null;

            // With no current chart record the chart is passed as null, and LazyAssemblyChartData
            // receives it that way.
            var assemblyChartRecord = GetCurrentAssemblyChart();
            var assemblyChart = assemblyChartRecord == null ? null : assemblyChartRecord.SourceChart;

            // The legal person comes from company setup in RMS. Otherwise it comes from the
            // chain's single department, and stays null when there is none.
            JurPerson jurPerson = null;
            if (CompanySetup.IsRMS)
                jurPerson = CompanySetup.INSTANCE.JurPerson;
            else
            {
                var singleDepartment = MultiDepartments.Instance.ChainSingleDepartment;
                if (singleDepartment != null)
                    jurPerson = singleDepartment.GetJurPerson();
            }

            // The last argument is the working departments' ToString values joined with commas.
            return new LazyAssemblyChartData(
                productSizeKey,
                department,
                assemblyChart,
                GetAllergenGroupsCache(),
                jurPerson,
                MultiDepartments.Instance.WorkingDepartments.Select(item => item.ToString()).JoinWithComma());
        }

        /// <summary>
        /// Returns the same eight print items in a fixed order. Their visibility, such as the two
        /// cost calculation items set in the constructor, is left as it is.
        /// </summary>
        public ToolStripItem[] GetPrintMenuItems()
        {
            var result = new ToolStripMenuItem[]
            {
                toolStripMenuItemAC,
                toolStripMenuItemByValueAC,
                toolStripMenuItemTechAC,
                toolStripMenuItemCC,
                toolStripMenuItemCCForPeriod,
                toolStripMenuItemPrintCostPriceCard,
                toolStripMenuItemDevAkt,
                toolStripMenuItemPrintIngredientMap
            };

            return result;
        }

        /// <summary>
        /// Built anew on each read from the current product and the size selected in the filter, so
        /// it follows later changes to either.
        /// </summary>
        private ProductSizeKey ProductSizeKey
        {
            get
            {
                return new ProductSizeKey(Data.ProductData.Product, productSizesFilter.ProductSize);
            }
        }

        #region Методы IEntityEditFactoryNoGen

        /// <summary>
        /// Opens a modal new-product form of type GOODS with the given name filled in, under the
        /// current product's parent or under Guid.Empty when there is no parent. Any result other
        /// than OK returns null, so the caller gets no entity.
        /// </summary>
        public object MakeNewEntity(string name)
        {
            var form = windowProductManager.ShowModalForNewProduct(this, Data.ProductData.Parent != null ? Data.ProductData.Parent.Id : Guid.Empty, ProductType.GOODS, name, false);
            return form.DialogResult != DialogResult.OK ? null : form.Product;
        }

        /// <summary>
        /// Only Product instances open an editor. Null or any other type is ignored.
        /// </summary>
        public void ShowEntityEditor(object entity)
        {
            var product = entity as Product;
            if (product != null)
                windowProductManager.ShowForExistingProduct(product.Id, false);
        }

        #endregion
    }
}
