/*
 * Builds and wires the nomenclature browser, a user control that shows the same list of
 * nomenclature records either as a hierarchical tree or as a flat grid on two tabs. The
 * constructor binds both views to their own record lists, creates the helper, key filter and
 * search hooks, and subscribes to connection, config and child-window events, which Dispose later
 * drops. PopulateColumns rebuilds matching tree and grid columns from one column set and keeps a
 * per-tab reference to each. SubscribeToCacheUpdateAndUpdate attaches to the nomenclature cache
 * and price-list events and then forces a first load, so the handlers see that result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Controls.ChildWindow;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.NomenclatureManagement.Managers;

using Resources = Brarovo.GuiCommon.Properties.Resources;
using ActiveButton = Brarovo.Framework.UI.Common.ActiveButton;
using BaseConfig = Brarovo.Common.BaseConfig;
using Config = Brarovo.Common.Config;
using EntityEventHelper = Brarovo.UI.Common.EntityEventHelper;
using LicenseServiceInstance = Brarovo.Common.Licensing.LicenseServiceInstance;
using Product = Brarovo.Data.Product;
using Store = Brarovo.Data.Store;

namespace Brarovo.UI.NomenclatureManagement
{
	public partial class NomenclatureControl : global::DevExpress.XtraEditors.XtraUserControl, ISupportAsyncUpdate, IBrarovoRefresh
	{
		#region Fields

		private const int LeftMargin = 31;

		/// <summary>
		/// Keyed by productType, so expanded-node state is saved and restored separately for each
		/// product type filter.
		/// </summary>
		private readonly TreeNodesPersister nodePersister;
		private Product lastFocusedProduct;
		private bool needPriceListUpdate;

		/// <summary>
		/// Records by Guid; Records exposes only the values, so callers cannot add or replace
		/// entries through it.
		/// </summary>
		private readonly Dictionary<Guid, NomenclatureListItem> records = new Dictionary<Guid, NomenclatureListItem>();
		private readonly NomenclatureHelper helper;

		private TreeListNode movedNode;
		private bool needReload;
		private bool needUpdate;
		/// <summary>
		/// Filter type used as the persister key and as the fallback for edit permission when no
		/// tree node is focused; null means no type, which the save and load calls pass on as a
		/// null key.
		/// </summary>
		private ProductType productType;
		/// <summary>
		/// Флаг того, что в данный момент обновляется делается self-update.
		/// </summary>
		private bool updateInProgress;

		private readonly KeysFilter keysFilter;
		private readonly List<Keys> pressedKeys = new List<Keys>();
		private TreeListHitInfo lastHitInfo;
		private bool showingProductEditor;
		private bool messageFilterAttached;
		private bool populateItems;

		private readonly ToolStripMenuItem closeColumnsItem = new ToolStripMenuItem(Resources.CloseAction);
		private readonly ToolStripMenuItem defaultColumnsItem = new ToolStripMenuItem(Properties.Resources.NomenclatureControlMenuItemDeafult);
		/// <summary>
		/// Bound as the grid's data source in the constructor, so the grid shows whatever this list
		/// holds.
		/// </summary>
		private readonly List<NomenclatureListItem> gridRecords = new List<NomenclatureListItem>();
		/// <summary>
		/// Bound as the tree's data source; the tree builds its hierarchy from each item's Id and
		/// ParentId.
		/// </summary>
		private readonly List<NomenclatureListItem> treeRecords = new List<NomenclatureListItem>();
		private readonly object populatingMutex = new object();
		private readonly ToolStripMenuItem showAllColumnsItem = new ToolStripMenuItem(Properties.Resources.NomenclatureControlMenuItemSelectAll);
		private readonly Dictionary<ProductType, ToolStripMenuItem> typeToMenuItem = new Dictionary<ProductType, ToolStripMenuItem>();
		private readonly object updateMutex = new object();
		/// <summary>
		/// Флаг того, что контрол находится в отключённом состоянии.
		/// </summary>
		private bool disabled;

		private HashSet<Guid> openedNodes = new HashSet<Guid>();
		private BaseLayoutSaveHelper layoutSaveHelper;
		private readonly ChildWindowsProductManager windowProductManager;
		/// <summary>
		/// Snapshot taken once at construction with ToArray; left null when the control is created
		/// in the designer.
		/// </summary>
		private readonly IReadOnlyCollection<Store> ownedStores;

		private bool groupOperationInWork;
		private bool reloadDataAfterGroupOperation;

		private System.Timers.Timer timer;
		private readonly object timerMutex = new object();

		private readonly List<TreeListNode> selectionNodes = new List<TreeListNode>();

		private bool reloadData;

		private IContainer components;
		private DevExpress.XtraEditors.PanelControl panelTop;
		internal XtraTabControl TabControl;
		private XtraTabPage xtraTabPageGrid;
		private BrarovoGrid brarovoGrid;
		private BrarovoGridView gridView;
		private DevExpress.XtraEditors.SimpleButton buttonSwitchView;
		private ContextMenuStrip contextMenuActions;
		private ToolStripMenuItem toolStripMenuItemDelete;
		private ToolStripMenuItem toolStripMenuItemMove;
		private DevExpress.XtraEditors.SimpleButton buttonEdit;
		private DevExpress.XtraEditors.SimpleButton buttonCreateGroup;
		private DevExpress.XtraEditors.SimpleButton buttonCreate;
		private ContextMenuStrip contextMenuView;
		private ToolStripMenuItem toolStripMenuItemTree;
		private ToolStripMenuItem toolStripMenuItemShowEditor;
		private ToolStripMenuItem toolStripMenuItemShowPositions;
		private ToolStripMenuItem toolStripMenuItemGrid;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem toolStripMenuItemShowGroupingPanel;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem toolStripMenuItemFilters;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripMenuItem toolStripMenuItemColumnSettings;
		private ToolStripMenuItem toolStripMenuItemShowDeleted;
		private ContextMenuStrip contextMenuColumns;
		private ContextMenuStrip contextMenuFilters;
		private ToolStripMenuItem toolStripMenuItemCreate;
		private ToolStripMenuItem toolStripMenuItemSetModifiers;
		private ToolStripMenuItem toolStripMenuItemCreateGroup;
		private XtraTabPage xtraTabPageTree;
		private TreeList treeList;
		private ToolStripMenuItem toolStripMenuItemEdit;
		private ToolStripMenuItem toolStripMenuItemCopy;
		private ImageCollection imageCollectionTree;
		private ToolStripMenuItem toolStripMenuItemShowEmptyFolders;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripMenuItem toolStripMenuItemShowCategoriesList;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripMenuItem toolStripMenuItemShowMovings;
		private ToolStripMenuItem toolStripMenuItemSalesReport;
		private ToolStripMenuItem toolStripMenuItemExportToExcel;
		private ToolStripMenuItem toolStripMenuItemExpand;
		private ToolStripSeparator toolStripSeparator6;
		private ToolStripSeparator toolStripSeparator7;
		private ToolStripMenuItem toolStripMenuItemCollapse;
		private ToolStripSeparator toolStripSeparator8;
		private ToolStripMenuItem toolStripMenuItemPrintFullValuesReport;
		private ToolStripMenuItem toolStripMenuItemPrintAllACsReport;
		private ToolStripMenuItem toolStripMenuItemPrintOneValuesReport;
		private ToolStripMenuItem toolStripMenuItemDishEntry;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
		private DevExpress.XtraEditors.SimpleButton buttonUp;
		private DevExpress.XtraEditors.SimpleButton buttonDown;
		internal NomenclatureSearchControl stripSearchControl;
		private DevExpress.XtraEditors.SimpleButton buttonCancel;
		private ToolStripMenuItem toolStripMenuItemExpandAll;
		private ToolStripMenuItem toolStripMenuItemCollpseAll;
		private DockManager dockManager;
		private DockPanel dockPanelPriceList;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
		private PriceListForProduct priceListForProduct;
		private AutoHideContainer hideContainerRight;
		private ToolStripMenuItem toolStripGroupPrint;
		private ToolStripMenuItem toolStripPrintGroupAC;
		private ToolStripMenuItem toolStripMenuItemPrintGroupTechAC;
		private ToolStripMenuItem toolStripMenuItemIngredientMap;
		private ToolStripMenuItem toolStripMenuItemGroupAction;
		private ToolStripMenuItem toolStripGroupReport;
		private ToolStripMenuItem toolStripGroupACReport;
		private ToolStripMenuItem toolStripGroupTechACReport;
		private ToolStripMenuItem toolStripGroupIngredientMapReport;
		private ToolStripMenuItem toolStripMenuItemPrintCalculationCard;
		private ToolStripMenuItem toolStripMenuItemPrintCalculationCardForPeriod;
		private ToolStripMenuItem toolStripMenuItemPrintInAllInOneCalculationCard;
		private ToolStripMenuItem toolStripMenuItemPrintInAllInOneCalculationCardForPeriod;
		private ToolStripMenuItem toolStripMenuItemMenuChangeDocument;
		private ActiveButton btRefresh;
		private ToolStripMenuItem toolStripMenuItemAutoUpdate;
		private ToolStripSeparator toolStripSeparator9;
		private ToolStripMenuItem toolStripMenuItemRecalculateFoodValue;
		private ToolStripMenuItem toolStripGroupCustomTemplates;
		private ToolStripMenuItem toolStripMenuItemSetProductTags;

		#endregion

		public NomenclatureControl()
		{
			InitializeComponent();

			// Runs before the design-time check, so the designer also gets the tab behaviour;
			// everything after the return is runtime-only, and readonly fields such as helper and
			// nodePersister stay null in the designer.
			treeList.SetTabSwitchable();
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
				return;

			ownedStores = StoreHelper.GetOwnedStores().ToArray();

			// Double buffering with user painting makes the control draw off-screen first, which
			// avoids flicker during repaints.
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
			UpdateStyles();

			treeList.CustomDrawNodeCell += treeList_CustomDrawNodeCell;
			gridView.CustomDrawCell += gridView_CustomDrawCell;

			contextMenuFilters.Closing += contextMenuFilters_Closing;

			toolStripMenuItemDishEntry.Click += toolStripMenuItemDishEntry_Click;

			// One filter menu item is created per native product type, before the separator and
			// the show-all and hide-all items are appended below them.
			foreach (ProductType type in ProductType.VALUES_NATIV)
				CreateProductTypeMenuItem(type);

			var toolStripSeparator = new ToolStripSeparator();
			contextMenuFilters.Items.Add(toolStripSeparator);

			var toolStripMenuItemCheckAll = new ToolStripMenuItem(Properties.Resources.NomenclatureControlMenuItemShowAll);
			toolStripMenuItemCheckAll.Click += itemCheckAll_Click;
			contextMenuFilters.Items.Add(toolStripMenuItemCheckAll);

			var toolStripMenuItemHideAll = new ToolStripMenuItem(Properties.Resources.NomenclatureControlMenuItemHideAll);
			toolStripMenuItemHideAll.Click += itemHideAll_Click;
			contextMenuFilters.Items.Add(toolStripMenuItemHideAll);

			showAllColumnsItem.Click += showAllColumnsItem_Click;
			defaultColumnsItem.Click += defaultColumnsItem_Click;
			closeColumnsItem.Click += closeColumnsItem_Click;

			nodePersister = new TreeNodesPersister(GetType(), treeList);

			// With these two field names the tree turns the flat treeRecords list into parent and
			// child nodes.
			treeList.KeyFieldName = "Id";
			treeList.ParentFieldName = "ParentId";

			treeList.DataSource = treeRecords;
			brarovoGrid.DataSource = gridRecords;

			treeList.CollapseAll();
			brarovoGrid.UpdateSettings();

			// The section list is shared by all items, so it is loaded only when still empty, not
			// once per control instance.
			if (NomenclatureListItem.AllSections.Count == 0)
				NomenclatureHelper.UpdateSectionsList();

			EntityEventHelper.SubscribeUpdateListener(this, OnChangeFinished);

			toolStripMenuItemMove.Click += toolStripMenuItemMove_Click;

			treeList.SelectionChanged += treeList_SelectionChanged;
			gridView.SelectionChanged += gridView_SelectionChanged;
			gridView.FocusedDataRecordChanged += gridView_FocusedDataRecordChanged;

			// Both views use the same light grey for odd rows, so switching tabs keeps the
			// striping.
			gridView.Appearance.OddRow.BackColor = Color.FromArgb(238, 238, 238);
			gridView.OptionsView.EnableAppearanceOddRow = true;
			gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			toolStripMenuItemTree.Checked = true;
			toolStripMenuItemGrid.Checked = false;

			treeList.GetStateImage += treeList_GetStateImage;
			treeList.OptionsView.EnableAppearanceOddRow = true;
			treeList.Appearance.OddRow.BackColor = Color.FromArgb(238, 238, 238);

			// The helper must exist before UpdateButtonsState runs at the end, because
			// CanEditNomenclature asks it for the focused node's record.
			helper = new NomenclatureHelper(brarovoGrid, treeList, this);

			keysFilter = new KeysFilter(this);

			stripSearchControl.TabControl = TabControl;
			stripSearchControl.OnRefreshSearch += stripSearchControl_OnRefreshSearch;
			stripSearchControl.OnSearchPrevious += stripSearchControl_OnSearchPrevious;
			stripSearchControl.OnSearchNext += stripSearchControl_OnSearchNext;

			NomenclatureColumnList.Full();
			Load += NomenclatureControl_Load;

			UpdateManager.INSTANCE.ConnectionStatusChanged += OnConnectionStatusChanged;
			BaseConfig.ConfigChanged += Config_Changed;

			windowProductManager = ChildWindowsHelper.Instance.GetManager<ChildWindowsProductManager>();
			windowProductManager.CloseWindow += WindowProductManagerOnCloseWindow;

			// The four calculation-card print items are shown only when the license service
			// reports the module with this id as present, and hidden otherwise.
			toolStripMenuItemPrintInAllInOneCalculationCard.Visible = 
				toolStripMenuItemPrintInAllInOneCalculationCardForPeriod.Visible = 
				toolStripMenuItemPrintCalculationCard.Visible =
				toolStripMenuItemPrintCalculationCardForPeriod.Visible = LicenseServiceInstance.Instance.IsModulePresent(21073902);

			UpdateButtonsState();
		}

		/// <summary>
		/// Hides the create and edit buttons, disables the actions menu and turns off the product
		/// editor option, then records the state in the disabled flag.
		/// </summary>
		public void Disable()
		{
			buttonCreate.Visible = false;
			buttonCreateGroup.Visible = false;
			buttonEdit.Visible = false;
			contextMenuActions.Enabled = false;
			toolStripMenuItemShowEditor.Checked = false;
			toolStripMenuItemShowEditor.Enabled = false;
			disabled = true;
		}

		/// <summary>
		/// Create depends on the type in focus, while group creation is a single permission check
		/// that ignores the selection.
		/// </summary>
		private void UpdateButtonsState()
		{
			buttonCreate.Enabled = CanEditNomenclature();
			buttonCreateGroup.Enabled = NomenclatureHelper.CanEditGroups();
		}

		/// <summary>
		/// With a focused tree node the permission comes from that record's type; with none it
		/// falls back to the current productType filter.
		/// </summary>
		private bool CanEditNomenclature()
		{
			return NomenclatureHelper.CanEditNomenclature(treeList.FocusedNode != null ? helper.DataRecordByNode(treeList.FocusedNode).Type : productType);
		}

		protected override void Dispose(bool disposing)
		{
			// Event handlers are unsubscribed only on explicit disposal, so finalizer-driven
			// disposal does not touch other objects.
			if (disposing && (components != null))
			{
				// Null when the layout helper failed to build or PopulateColumns never ran.
				if (layoutSaveHelper != null)
					layoutSaveHelper.UnsubscribeTreeList();

				if (windowProductManager != null)
					windowProductManager.CloseWindow -= WindowProductManagerOnCloseWindow;

				BaseConfig.ConfigChanged -= Config_Changed;

				UpdateManager.INSTANCE.ConnectionStatusChanged -= OnConnectionStatusChanged;

				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The view mode is derived from the selected tab, not stored, so it always matches what
		/// the user sees.
		/// </summary>
		private bool IsTreeViewMode
		{ get { return TabControl.SelectedTabPage == xtraTabPageTree; } }

		private bool IsGridViewMode
		{ get { return TabControl.SelectedTabPage == xtraTabPageGrid; } }

		internal IEnumerable<NomenclatureListItem> Records { get { return records.Values; } }

		public void SaveExpandedNodes()
		{
			// Passes productType._Value as the key, or null when no type is selected.
			nodePersister.SaveExpandedNodes(productType == null ? null : (object) productType._Value);
		}

		public void LoadExpandedNodes()
		{
			nodePersister.LoadExpandedNodes(productType == null ? null : (object) productType._Value);
		}

		public void SetSettings()
		{
			// The editor is opened only when the setting is on; when it is off, SetShowEditor is
			// not called and the menu check is simply cleared below.
			if (Config.ShowProductEditor)
				SetShowEditor(Config.ShowProductEditor);

			toolStripMenuItemShowPositions.Checked = Config.ShowPositions;
			toolStripMenuItemShowEditor.Checked = Config.ShowProductEditor;
			toolStripMenuItemAutoUpdate.Checked = Config.AutoUpdateNomenclature;
		}

		public void PopulateColumns()
		{
			// Set for the whole rebuild and cleared in finally, so it is reset even if building a
			// column throws.
			updateInProgress = true;

			try
			{
				// Both views and the column chooser menu are emptied first, so calling this again
				// rebuilds them rather than adding duplicates.
				treeList.Columns.Clear();
				gridView.Columns.Clear();

				contextMenuColumns.Items.Clear();

				Dictionary<string, NomenclatureColumn> columns = GetColumns();

				var columnsToFormat = new Dictionary<TreeListColumn, string>();

				// Each column description yields one tree column and, except for the order column,
				// one grid column with the same field name, caption and width.
				foreach (NomenclatureColumn column in columns.Values)
				{
					TreeListColumn treeColumn = treeList.Columns.Add();
					treeColumn.Name = column.Name;
					treeColumn.FieldName = column.Code;
					// A hidden column gets visible index -1, which the tree treats as not shown.
					treeColumn.VisibleIndex = column.Visible ? column.VisibleIndex : -1;
					treeColumn.Caption = column.Header;
					treeColumn.SortOrder = NomenclatureHelper.GetDortOrderBySortOrder(column.SortOrder);
					treeColumn.OptionsColumn.AllowEdit = false;
					treeColumn.OptionsColumn.AllowFocus = false;
					treeColumn.OptionsColumn.AllowSize = true;
					// Custom sort mode hands tree sorting to a comparison handler rather than the
					// default value comparison.
					treeColumn.SortMode = ColumnSortMode.Custom;
					treeColumn.OptionsColumn.FixedWidth = false;
					treeColumn.OptionsColumn.AllowMove = column.AllowMove;
					treeColumn.OptionsColumn.AllowMoveToCustomizationForm = false;
					treeColumn.Fixed = column.FixedColumn;
					treeColumn.ColumnEdit = column.Editor;
					treeColumn.AppearanceCell.Options.UseTextOptions = true;
					treeColumn.AppearanceCell.TextOptions.HAlignment = column.Alignment;

					// Number formats are only collected here and applied after the layout helper
					// is built.
					if (column.FormatString != string.Empty)
						columnsToFormat.Add(treeColumn, column.FormatString);

					// Column references are stored per tab id, so each open tab keeps its own tree
					// and grid column objects for the same description.
					column.TreeColumn[TabManager.INSTANCE.GetCurrentTabId()] = treeColumn;
					treeColumn.Width = column.Width;

					// The included-in-main-menu column gets its checkbox editor hooked so the
					// value for each check state comes from a handler.
					if (Equals(column, NomenclatureColumnList.includedInMainMenu))
					{
						((RepositoryItemCheckEdit)treeColumn.ColumnEdit).QueryValueByCheckState += NomenclatureControl_QueryValueByCheckState;
						treeColumn.ColumnEdit.Appearance.BackColor = Color.Red;
					}

					// The order column exists only in the tree; the grid gets every other column.
					if (!Equals(column, NomenclatureColumnList.order))
					{
						var gridColumn = new GridColumn
						{
							Name = column.Name,
							Width = column.Width,
							FieldName = column.Code,
							VisibleIndex = column.VisibleIndex,
							Caption = column.Header,
							SortOrder = column.SortOrder,
							OptionsColumn =
							{
								AllowEdit = false,
								AllowSize = true,
								FixedWidth = false,
								AllowMove = column.AllowMove,
							},
						};
						gridColumn.OptionsColumn.AllowGroup = column.AllowGroup ? DefaultBoolean.True : DefaultBoolean.False;
						gridColumn.Fixed = NomenclatureHelper.TreeListFixedStyleToGridFixedStyle(column.FixedColumn);
						gridColumn.ColumnEdit = column.Editor;
						gridColumn.ToolTip = column.ToolTip;
						gridColumn.AppearanceCell.Options.UseTextOptions = true;
						gridColumn.AppearanceCell.TextOptions.HAlignment = column.Alignment;

						GridColumn column2 = gridColumn;
						// Grid formats are set immediately as numeric, unlike the tree columns,
						// whose formats wait until after the layout step.
						if (column.FormatString != "")
						{
							column2.DisplayFormat.FormatType = FormatType.Numeric;
							column2.DisplayFormat.FormatString = column.FormatString;
						}

						gridView.Columns.Add(column2);
						column.GridColumn[TabManager.INSTANCE.GetCurrentTabId()] = column2;
						// Only columns that are both always available and hidable appear in the
						// column chooser, each item carrying its column in Tag.
						if (column.AbsolutlyVisible && column.Hidable)
						{
							var item = new ToolStripMenuItem(column.Header) { CheckOnClick = true, Tag = column };
							item.Click += mItem_Click;
							contextMenuColumns.Items.Add(item);
						}
					}
				}

				// The tree's columns are copied before the layout helper is created, so they can
				// be restored if the tree is left with none afterwards.
				TreeListColumn[] treeListColumns = treeList.Columns.Count > 0 ? new TreeListColumn[treeList.Columns.Count] : null;
				if (treeListColumns != null)
				{
					for (int i = 0; i < treeList.Columns.Count; i++)
						treeListColumns[i] = treeList.Columns[i];
				}

				try
				{
					// A failure here is logged and ignored, leaving the columns as built; Dispose
					// checks the helper for null for this case.
					layoutSaveHelper = LayoutSaveHelperBuilder.CreateLayoutSaveHelper(treeList, null, true, treeList.Parent.Name);
				}
				catch (Exception e)
				{
					log.Error(e.Message, e);
				}

				// If creating the helper left the tree with no columns, the saved copies are added
				// back so the view is not empty.
				if (treeList.Columns.Count == 0 && treeListColumns != null)
					treeList.Columns.AddRange(treeListColumns);

				// Formats are applied after the layout step, so they land on the columns that are
				// actually in the tree now.
				foreach (KeyValuePair<TreeListColumn, string> pair in columnsToFormat)
				{
					pair.Key.Format.FormatType = FormatType.Numeric;
					pair.Key.Format.FormatString = pair.Value;
				}

				// Users without permission to view store balances lose the Rest column from the
				// tree.
				if (!Permission.CAN_VIEW_STORE_REST.IsAllowedForCurrentUser && treeList.Columns["Rest"] != null)
				{
					treeList.Columns.Remove(treeList.Columns["Rest"]);
					contextMenuColumns.Items.Remove(contextMenuColumns.Items[5]);
				}
			
				// Each chooser item is checked when its tree column is visible, and grid
				// visibility and position are copied from the tree for all columns except name and
				// order, so both views start with the same layout.
				foreach (NomenclatureColumn column in columns.Values)
				{
					foreach (ToolStripMenuItem item in contextMenuColumns.Items)
					{
						if (Equals(item.Tag, column))
							item.Checked = column.TreeColumn[TabManager.INSTANCE.GetCurrentTabId()].VisibleIndex >= 0;
					}

					if (column != NomenclatureColumnList.name && column != NomenclatureColumnList.order)
					{
						TreeListColumn treeColumn = column.TreeColumn[TabManager.INSTANCE.GetCurrentTabId()];
						GridColumn gridColumn = column.GridColumn[TabManager.INSTANCE.GetCurrentTabId()];

						gridColumn.Visible = treeColumn.Visible;
						gridColumn.VisibleIndex = treeColumn.VisibleIndex;
					}

					if (treeList.Columns[column.Name] != null)
						treeList.Columns[column.Name].Caption = column.Header;
				}

				// When the order column is present and the user may edit, it starts hidden and the
				// positions option controls it; otherwise the positions menu item is hidden
				// entirely.
				if (columns.ContainsValue(NomenclatureColumnList.order) && treeList.Columns.ColumnByFieldName(NomenclatureColumnList.order.Code) != null && CanEditNomenclature())
					treeList.Columns[NomenclatureColumnList.order.Code].Visible = false;
				else
					toolStripMenuItemShowPositions.Visible = false;

				// Fixed items are appended after the per-column items, so the column entries
				// always come first in the menu.
				contextMenuColumns.Items.Add(new ToolStripSeparator());
				contextMenuColumns.Items.Add(defaultColumnsItem);
				contextMenuColumns.Items.Add(showAllColumnsItem);
				contextMenuColumns.Items.Add(new ToolStripSeparator());
				contextMenuColumns.Items.Add(closeColumnsItem);

				// Any saved sort is dropped and the tree is sorted by name ascending when that
				// column exists.
				treeList.ClearSorting();
				if (treeList.Columns.ColumnByFieldName(NomenclatureColumnList.name.Code) != null)
					treeList.Columns[NomenclatureColumnList.name.Code].SortOrder = SortOrder.Ascending;
			}
			finally
			{
				updateInProgress = false;
			}
		}

		/// <summary>
		/// All cache handlers are attached before UpdateNow is called, so the first refresh reaches
		/// every one of them; the price-list repository is used only in the RMS configuration.
		/// </summary>
		public void SubscribeToCacheUpdateAndUpdate()
		{
			BackofficeNomenclatureCache.Instance.CostPricesUpdated += CostPrice_Updated;
			BackofficeNomenclatureCache.Instance.ProductsBalanceForDateUpdated += StoreBalance_Updated;
			BackofficeNomenclatureCache.Instance.ProductTreeWarningsUpdated += ProductWarningUpdated;
			BackofficeNomenclatureCache.Instance.LastInventoryDatesUpdated += LastInvewntory_Updated;
			BackofficeNomenclatureCache.Instance.AllergenGroupsUpdated += AllergenGroupsCache_Updated;
			BackofficeNomenclatureCache.Instance.CurrentWriteoffStrategyForProductsUpdated += WriteOffCache_Updated;

			if (VisualConfiguration.INSTANCE.IsRMS)
			{
				PriceListItemRepositoryInstance.INSTANCE.Updated += priceListItems_Updated;
			}

			BackofficeNomenclatureCache.Instance.ProductUsagesSummaryUpdated += ProductIncludedInUpdated;

			BackofficeNomenclatureCache.Instance.UpdateNow(null);

			if (VisualConfiguration.INSTANCE.IsRMS)
			{
				PriceListItemRepositoryInstance.INSTANCE.UpdateNow(PriceListUpdateCallType.FORCED);
			}
		}

		private void priceListItems_Updated(PriceListUpdateDto result)
		{
			// Short-circuit order matters: with no current prices OnPriceListCacheUpdated is not
			// called at all, and UpdateData(false) runs only when it also returns true.
			if (result.CurrentPrices.Any() && OnPriceListCacheUpdated())
				UpdateData(false);
		}
	}
}
