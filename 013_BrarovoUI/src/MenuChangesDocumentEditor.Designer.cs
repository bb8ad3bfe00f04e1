using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Controls.DropDownMemo;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.DepartmentPriceTree;

namespace Brarovo.UI
{
	partial class MenuChangesDocumentEditor
	{
		private System.ComponentModel.IContainer components = null;
		private BrarovoGrid gridItems;
		private GridView viewItems;
		private XtraTabControl tcCategories;
		private SplitContainerControl splitMenu;
		private DepartmentPriceTreeControl departmentPriceTree;
		private BrarovoTextEdit textEditDocNum;
		private TextEdit txtShortName;
		private BrarovoDateEdit brarovoDateEditappliedFromDate;
		private BrarovoDateEdit brarovoDateEditAppliedToDate;
		private ComboBoxEdit periodScheduleComboEdit;
		private CheckEdit checkEditStatus;
		private CheckEdit checkEditDeleteMenu;
		private DropDownMemo dropDownMemoComment;
		private SimpleButton buttonSave;
		private SimpleButton buttonClose;
		private SimpleButton updateButton;
		private SimpleButton buttonDocument;
		private SimpleButton buttonAction;
		private ContextMenuStrip contextMenuDocuments;
		private ContextMenuStrip contextMenuAction;
		private ToolStripMenuItem toolStripMenuOrder;
		private ToolStripMenuItem toolStripMenuPrise;
		private ToolStripMenuItem toolStripMenuConsolidatedPriceList;
		private ToolStripMenuItem toolStripMenuCalculate;
		private ToolStripMenuItem toolStripMenuCalculateForCategory;
		private ToolStripMenuItem toolStripMenuFillPriceColumn;
		private ToolStripMenuItem toolStripMenuFillByDeliveryData;
		private ToolStripMenuItem toolStripMenuExtraUnload;
		private ToolStripMenuItem menuItemAddProducts;
		private ToolStripMenuItem menuItemAddDishes;
		private ToolStripMenuItem menuItemAddDishesAndGoods;
		private ToolStripMenuItem menuItemAddDishesAndPrepared;
		private ToolStripMenuItem menuItemAddAllProducts;
		private ToolStripMenuItem toolStripMenuShowGoodReport;
		private ToolStripMenuItem toolStripItemSetIncludeAll;
		private ToolStripMenuItem toolStripItemSetExcludeAll;
		private ToolStripMenuItem toolStripItemSetInheritAll;
		private ToolStripMenuItem toolStripItemIncludeForDepartments;
		private ToolStripMenuItem toolStripItemExcludeForDepartments;
		private ToolStripMenuItem toolStripItemSetInheritForDepartments;
		private GridColumn gridColumnNumber;
		private GridColumn gridColumnInclude;
		private GridColumn gridColumnIncludedInCategory;
		private GridColumn gridColumnArt;
		private GridColumn gridColumnBarcode;
		private GridColumn gridColumnProduct;
		private GridColumn gridColumnProductSize;
		private GridColumn gridColumnPriceBefore;
		private GridColumn gridColumnPrice;
		private GridColumn gridColumnCategoryPrice;
		private GridColumn gridColumnPriceChange;
		private GridColumn gridColumnPlanMarkupPercent;
		private GridColumn gridColumnTheoryMarkupPercent;
		private GridColumn gridColumnCostPerUnit;
		private GridColumn gridColumnCostPercent;
		private GridColumn gridColumnDishOfDay;
		private GridColumn gridColumnFlyerProgram;
		private GridColumn gridColumnIsTaxCategoryEnabled;
		private GridColumn gridColumnTaxCategoryBefore;
		private GridColumn gridColumnTaxCategory;
		private RepositoryItemBrarovoCompletion repositoryItemComboBoxProduct;
		private RepositoryItemBrarovoCompletion repositoryItemCompletionCode;
		private RepositoryItemBrarovoCompletion repositoryItemCompletionBarcode;
		private RepositoryItemBrarovoCompletion repositoryItemCompletionTaxCategory;
		private RepositoryItemBrarovoCompletion repositoryItemProductSize;
		private RepositoryItemCheckEdit repositoryItemCheckEditIncluded;
		private RepositoryItemCheckEdit repositoryItemIsTaxCategoryEnabled;
		private RepositoryItemCheckEdit repositoryItemCheckEditDishOfDay;
		private RepositoryItemCheckEdit repositoryItemCheckEditFlyerProgram;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>Creates the controls of the editor: the header fields, the command buttons and menus, the category tabs holding the item grid and the department price tree.</summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			gridItems = new BrarovoGrid();
			viewItems = new GridView();
			tcCategories = new XtraTabControl();
			splitMenu = new SplitContainerControl();
			departmentPriceTree = new DepartmentPriceTreeControl();
			textEditDocNum = new BrarovoTextEdit();
			txtShortName = new TextEdit();
			brarovoDateEditappliedFromDate = new BrarovoDateEdit();
			brarovoDateEditAppliedToDate = new BrarovoDateEdit();
			periodScheduleComboEdit = new ComboBoxEdit();
			checkEditStatus = new CheckEdit();
			checkEditDeleteMenu = new CheckEdit();
			dropDownMemoComment = new DropDownMemo();
			buttonSave = new SimpleButton();
			buttonClose = new SimpleButton();
			updateButton = new SimpleButton();
			buttonDocument = new SimpleButton();
			buttonAction = new SimpleButton();
			contextMenuDocuments = new ContextMenuStrip(components);
			contextMenuAction = new ContextMenuStrip(components);
			toolStripMenuOrder = new ToolStripMenuItem { Name = "toolStripMenuOrder", Text = "toolStripMenuOrder" };
			toolStripMenuPrise = new ToolStripMenuItem { Name = "toolStripMenuPrise", Text = "toolStripMenuPrise" };
			toolStripMenuConsolidatedPriceList = new ToolStripMenuItem { Name = "toolStripMenuConsolidatedPriceList", Text = "toolStripMenuConsolidatedPriceList" };
			toolStripMenuCalculate = new ToolStripMenuItem { Name = "toolStripMenuCalculate", Text = "toolStripMenuCalculate" };
			toolStripMenuCalculateForCategory = new ToolStripMenuItem { Name = "toolStripMenuCalculateForCategory", Text = "toolStripMenuCalculateForCategory" };
			toolStripMenuFillPriceColumn = new ToolStripMenuItem { Name = "toolStripMenuFillPriceColumn", Text = "toolStripMenuFillPriceColumn" };
			toolStripMenuFillByDeliveryData = new ToolStripMenuItem { Name = "toolStripMenuFillByDeliveryData", Text = "toolStripMenuFillByDeliveryData" };
			toolStripMenuExtraUnload = new ToolStripMenuItem { Name = "toolStripMenuExtraUnload", Text = "toolStripMenuExtraUnload" };
			menuItemAddProducts = new ToolStripMenuItem { Name = "menuItemAddProducts", Text = "menuItemAddProducts" };
			menuItemAddDishes = new ToolStripMenuItem { Name = "menuItemAddDishes", Text = "menuItemAddDishes" };
			menuItemAddDishesAndGoods = new ToolStripMenuItem { Name = "menuItemAddDishesAndGoods", Text = "menuItemAddDishesAndGoods" };
			menuItemAddDishesAndPrepared = new ToolStripMenuItem { Name = "menuItemAddDishesAndPrepared", Text = "menuItemAddDishesAndPrepared" };
			menuItemAddAllProducts = new ToolStripMenuItem { Name = "menuItemAddAllProducts", Text = "menuItemAddAllProducts" };
			toolStripMenuShowGoodReport = new ToolStripMenuItem { Name = "toolStripMenuShowGoodReport", Text = "toolStripMenuShowGoodReport" };
			toolStripItemSetIncludeAll = new ToolStripMenuItem { Name = "toolStripItemSetIncludeAll", Text = "toolStripItemSetIncludeAll" };
			toolStripItemSetExcludeAll = new ToolStripMenuItem { Name = "toolStripItemSetExcludeAll", Text = "toolStripItemSetExcludeAll" };
			toolStripItemSetInheritAll = new ToolStripMenuItem { Name = "toolStripItemSetInheritAll", Text = "toolStripItemSetInheritAll" };
			toolStripItemIncludeForDepartments = new ToolStripMenuItem { Name = "toolStripItemIncludeForDepartments", Text = "toolStripItemIncludeForDepartments" };
			toolStripItemExcludeForDepartments = new ToolStripMenuItem { Name = "toolStripItemExcludeForDepartments", Text = "toolStripItemExcludeForDepartments" };
			toolStripItemSetInheritForDepartments = new ToolStripMenuItem { Name = "toolStripItemSetInheritForDepartments", Text = "toolStripItemSetInheritForDepartments" };
			gridColumnNumber = new GridColumn { Name = "gridColumnNumber", Caption = "gridColumnNumber" };
			gridColumnInclude = new GridColumn { Name = "gridColumnInclude", Caption = "gridColumnInclude", FieldName = "Included" };
			gridColumnIncludedInCategory = new GridColumn { Name = "gridColumnIncludedInCategory", Caption = "gridColumnIncludedInCategory", FieldName = "IncludedInCategory" };
			gridColumnArt = new GridColumn { Name = "gridColumnArt", Caption = "gridColumnArt", FieldName = "ProductNum" };
			gridColumnBarcode = new GridColumn { Name = "gridColumnBarcode", Caption = "gridColumnBarcode", FieldName = "Barcode" };
			gridColumnProduct = new GridColumn { Name = "gridColumnProduct", Caption = "gridColumnProduct", FieldName = "Product" };
			gridColumnProductSize = new GridColumn { Name = "gridColumnProductSize", Caption = "gridColumnProductSize", FieldName = "Size" };
			gridColumnPriceBefore = new GridColumn { Name = "gridColumnPriceBefore", Caption = "gridColumnPriceBefore", FieldName = "PriceBeforeStr" };
			gridColumnPrice = new GridColumn { Name = "gridColumnPrice", Caption = "gridColumnPrice", FieldName = "PriceStr" };
			gridColumnCategoryPrice = new GridColumn { Name = "gridColumnCategoryPrice", Caption = "gridColumnCategoryPrice", FieldName = "CategoryPriceStr" };
			gridColumnPriceChange = new GridColumn { Name = "gridColumnPriceChange", Caption = "gridColumnPriceChange", FieldName = "PriceChangeSum" };
			gridColumnPriceChange.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			gridColumnPriceChange.DisplayFormat.FormatString = Brarovo.Framework.Common.Currency.CurrencyHelper.GetFormat();
			gridColumnPlanMarkupPercent = new GridColumn { Name = "gridColumnPlanMarkupPercent", Caption = "gridColumnPlanMarkupPercent", FieldName = "PlanMarkupPercent" };
			gridColumnTheoryMarkupPercent = new GridColumn { Name = "gridColumnTheoryMarkupPercent", Caption = "gridColumnTheoryMarkupPercent", FieldName = "TheoryMarkupPercentStr" };
			gridColumnCostPerUnit = new GridColumn { Name = "gridColumnCostPerUnit", Caption = "gridColumnCostPerUnit", FieldName = "CostPerUnitStr" };
			gridColumnCostPercent = new GridColumn { Name = "gridColumnCostPercent", Caption = "gridColumnCostPercent", FieldName = "CostPercentStr" };
			gridColumnDishOfDay = new GridColumn { Name = "gridColumnDishOfDay", Caption = "gridColumnDishOfDay", FieldName = "IsDishOfDay" };
			gridColumnFlyerProgram = new GridColumn { Name = "gridColumnFlyerProgram", Caption = "gridColumnFlyerProgram", FieldName = "IsFlyerProgram" };
			gridColumnIsTaxCategoryEnabled = new GridColumn { Name = "gridColumnIsTaxCategoryEnabled", Caption = "gridColumnIsTaxCategoryEnabled", FieldName = "IsTaxCategoryEnabled" };
			gridColumnTaxCategoryBefore = new GridColumn { Name = "gridColumnTaxCategoryBefore", Caption = "gridColumnTaxCategoryBefore", FieldName = "TaxCategoryBefore" };
			gridColumnTaxCategory = new GridColumn { Name = "gridColumnTaxCategory", Caption = "gridColumnTaxCategory", FieldName = "TaxCategory" };
			repositoryItemComboBoxProduct = new RepositoryItemBrarovoCompletion();
			repositoryItemCompletionCode = new RepositoryItemBrarovoCompletion();
			repositoryItemCompletionBarcode = new RepositoryItemBrarovoCompletion();
			repositoryItemCompletionTaxCategory = new RepositoryItemBrarovoCompletion();
			repositoryItemProductSize = new RepositoryItemBrarovoCompletion();
			repositoryItemCheckEditIncluded = new RepositoryItemCheckEdit();
			repositoryItemIsTaxCategoryEnabled = new RepositoryItemCheckEdit();
			repositoryItemCheckEditDishOfDay = new RepositoryItemCheckEdit();
			repositoryItemCheckEditFlyerProgram = new RepositoryItemCheckEdit();

			SuspendLayout();
			// header
			var header = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 60, Name = "header" };
			textEditDocNum.Name = "textEditDocNum";
			txtShortName.Name = "txtShortName";
			brarovoDateEditappliedFromDate.Name = "brarovoDateEditappliedFromDate";
			brarovoDateEditAppliedToDate.Name = "brarovoDateEditAppliedToDate";
			periodScheduleComboEdit.Name = "periodScheduleComboEdit";
			checkEditStatus.Name = "checkEditStatus";
			checkEditDeleteMenu.Name = "checkEditDeleteMenu";
			dropDownMemoComment.Name = "dropDownMemoComment";
			buttonSave.Name = "buttonSave";
			buttonSave.Text = "buttonSave";
			buttonClose.Name = "buttonClose";
			buttonClose.Text = "buttonClose";
			updateButton.Name = "updateButton";
			updateButton.Text = "updateButton";
			buttonDocument.Name = "buttonDocument";
			buttonDocument.Text = "buttonDocument";
			buttonAction.Name = "buttonAction";
			buttonAction.Text = "buttonAction";
			header.Controls.AddRange(new Control[] { textEditDocNum, txtShortName, brarovoDateEditappliedFromDate, brarovoDateEditAppliedToDate,
				periodScheduleComboEdit, checkEditStatus, checkEditDeleteMenu, dropDownMemoComment,
				buttonSave, buttonClose, updateButton, buttonDocument, buttonAction });

			// menus
			contextMenuDocuments.Items.AddRange(new ToolStripItem[] { toolStripMenuOrder, toolStripMenuPrise, toolStripMenuConsolidatedPriceList });
			menuItemAddProducts.DropDownItems.AddRange(new ToolStripItem[] { menuItemAddDishes, menuItemAddDishesAndGoods, menuItemAddDishesAndPrepared, menuItemAddAllProducts });
			contextMenuAction.Items.AddRange(new ToolStripItem[] { toolStripMenuCalculate, toolStripMenuCalculateForCategory, toolStripMenuFillPriceColumn,
				toolStripMenuFillByDeliveryData, menuItemAddProducts, toolStripMenuExtraUnload });

			// item grid
			gridItems.Name = "gridItems";
			gridItems.Dock = DockStyle.Fill;
			gridItems.MainView = viewItems;
			viewItems.GridControl = gridItems;
			viewItems.Columns.AddRange(new[] { gridColumnNumber, gridColumnInclude, gridColumnIncludedInCategory, gridColumnArt, gridColumnBarcode,
				gridColumnProduct, gridColumnProductSize, gridColumnPriceBefore, gridColumnPrice, gridColumnCategoryPrice, gridColumnPriceChange,
				gridColumnPlanMarkupPercent, gridColumnTheoryMarkupPercent, gridColumnCostPerUnit, gridColumnCostPercent, gridColumnDishOfDay,
				gridColumnFlyerProgram, gridColumnIsTaxCategoryEnabled, gridColumnTaxCategoryBefore, gridColumnTaxCategory });
			gridColumnProduct.ColumnEdit = repositoryItemComboBoxProduct;
			gridColumnArt.ColumnEdit = repositoryItemCompletionCode;
			gridColumnBarcode.ColumnEdit = repositoryItemCompletionBarcode;
			gridColumnTaxCategory.ColumnEdit = repositoryItemCompletionTaxCategory;
			gridColumnProductSize.ColumnEdit = repositoryItemProductSize;
			gridColumnInclude.ColumnEdit = repositoryItemCheckEditIncluded;
			gridColumnIsTaxCategoryEnabled.ColumnEdit = repositoryItemIsTaxCategoryEnabled;
			gridColumnDishOfDay.ColumnEdit = repositoryItemCheckEditDishOfDay;
			gridColumnFlyerProgram.ColumnEdit = repositoryItemCheckEditFlyerProgram;

			// the grid and the department tree share one split panel that moves to the selected category tab
			splitMenu.Name = "splitMenu";
			splitMenu.Dock = DockStyle.Fill;
			// the department price tree keeps its width at the right, the item grid takes the rest
			splitMenu.FixedPanel = SplitFixedPanel.Panel2;
			splitMenu.SplitterPosition = 250;
			splitMenu.Panel1.Controls.Add(gridItems);
			departmentPriceTree.Name = "departmentPriceTree";
			departmentPriceTree.Dock = DockStyle.Fill;
			splitMenu.Panel2.Controls.Add(departmentPriceTree);
			tcCategories.Name = "tcCategories";
			tcCategories.Dock = DockStyle.Fill;

			// events
			textEditDocNum.EditValueChanged += textEditDocNum_EditValueChanged;
			textEditDocNum.EditValueChanging += textEditDocNum_EditValueChanging;
			txtShortName.EditValueChanged += txtShortName_EditValueChanged;
			brarovoDateEditappliedFromDate.EditValueChanged += brarovoDateEditappliedFromDate_EditValueChanged;
			brarovoDateEditAppliedToDate.EditValueChanged += brarovoDateEditAppliedToDate_EditValueChanged;
			periodScheduleComboEdit.EditValueChanged += periodScheduleComboEdit_EditValueChanged;
			periodScheduleComboEdit.EditValueChanging += periodScheduleComboEdit_EditValueChanging;
			checkEditStatus.CheckedChanged += checkEditStatus_CheckedChanged;
			checkEditDeleteMenu.EditValueChanged += checkEditDeleteMenu_EditValueChanged;
			dropDownMemoComment.EditValueChanged += dropDownMemoComment_EditValueChanged;
			buttonSave.Click += buttonSave_Click;
			buttonClose.Click += buttonClose_Click;
			updateButton.Click += updateButton_Click;
			buttonDocument.Click += buttonDocument_Click;
			buttonAction.Click += buttonAction_Click;
			toolStripMenuOrder.Click += toolStripMenuOrder_Click;
			toolStripMenuPrise.Click += toolStripMenuPrise_Click;
			toolStripMenuConsolidatedPriceList.Click += toolStripMenuConsolidatedPriceList_Click;
			toolStripMenuCalculate.Click += toolStripMenuCalculate_Click;
			toolStripMenuCalculateForCategory.Click += toolStripMenuCalculateForCategory_Click;
			toolStripMenuFillPriceColumn.Click += toolStripMenuFillPriceColumn_Click;
			toolStripMenuFillByDeliveryData.Click += toolStripMenuFillByDeliveryData_Click;
			toolStripMenuExtraUnload.Click += toolStripMenuExtraUnload_Click;
			menuItemAddDishes.Click += menuItemAddDishes_Click;
			menuItemAddDishesAndGoods.Click += menuItemAddDishesAndGoods_Click;
			menuItemAddDishesAndPrepared.Click += menuItemAddDishesAndPrepared_Click;
			menuItemAddAllProducts.Click += menuItemAddAllProducts_Click;
			toolStripMenuShowGoodReport.Click += toolStripMenuShowGoodReport_Click;
			toolStripItemSetIncludeAll.Click += toolStripItemSetIncludeAll_Click;
			toolStripItemSetExcludeAll.Click += toolStripItemSetExcludeAll_Click;
			toolStripItemSetInheritAll.Click += toolStripItemSetInheritAll_Click;
			toolStripItemIncludeForDepartments.Click += toolStripItemIncludeForDepartments_Click;
			toolStripItemExcludeForDepartments.Click += toolStripItemExcludeForDepartments_Click;
			toolStripItemSetInheritForDepartments.Click += toolStripItemSetInheritForDepartments_Click;
			repositoryItemComboBoxProduct.EditValueChanging += repositoryItemComboBoxProduct_EditValueChanging;
			repositoryItemComboBoxProduct.EditValueChanged += repositoryItemComboBoxProduct_EditValueChanged;
			repositoryItemCompletionCode.EditValueChanging += repositoryItemCompletionCode_EditValueChanging;
			repositoryItemCompletionCode.EditValueChanged += repositoryItemCompletionCode_EditValueChanged;
			repositoryItemCompletionBarcode.EditValueChanging += repositoryItemCompletionBarcode_EditValueChanging;
			repositoryItemCompletionBarcode.EditValueChanged += repositoryItemCompletionBarcode_EditValueChanged;
			repositoryItemCompletionTaxCategory.EditValueChanged += repositoryItemCompletionTaxCategory_EditValueChanged;
			repositoryItemProductSize.EditValueChanging += repositoryItemProductSize_EditValueChanging;
			repositoryItemCheckEditIncluded.CheckedChanged += repositoryItemCheckEditIncluded_CheckedChanged;
			repositoryItemIsTaxCategoryEnabled.CheckedChanged += repositoryItemIsTaxCategoryEnabled_CheckedChanged;
			repositoryItemCheckEditDishOfDay.CheckedChanged += repositoryItemCheckEditDishOfDay_CheckedChanged;
			repositoryItemCheckEditFlyerProgram.CheckedChanged += repositoryItemCheckEditFlyerProgram_CheckedChanged;
			viewItems.CustomDrawCell += viewItems_CustomDrawCell;
			viewItems.CustomColumnSort += viewItems_CustomColumnSort;
			viewItems.ShowingEditor += viewItems_ShowingEditor;
			viewItems.FocusedRowChanged += (sender, e) => UpdateView(null);
			viewItems.SelectionChanged += viewItems_SelectionChanged;
			viewItems.CellValueChanged += viewItems_CellValueChanged;
			gridItems.MouseClick += gridItems_MouseClick;
			gridItems.MouseClick += HandleIncludedInCategoryColumnClick;
			gridItems.OnPopulateContextMenu += gridItems_OnPopulateContextMenu;
			gridItems.ContextAction += gridItems_ContextAction;
			if (gridItems.Clipboard == null)
			{
				gridItems.Clipboard = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard.BrarovoGridClipboard(viewItems);
			}
			gridItems.Clipboard.BeforePasteFromClipBoard += Clipboard_BeforePasteFromClipBoard;
			gridItems.Clipboard.BeforePasteRecord += Clipboard_BeforePasteRecord;
			gridItems.Clipboard.AfterPasteFromClipBoard += Clipboard_AfterPasteFromClipBoard;
			tcCategories.SelectedPageChanging += tcCategories_SelectedPageChanging;
			tcCategories.SelectedPageChanged += tcCategories_SelectedPageChanged;
			departmentPriceTree.CheckChanged += departmentPriceTree_CheckChanged;
			departmentPriceTree.TaxCategoryEditValueChanged += departmentPriceTree_TaxCategoryEditValueChanged;
			departmentPriceTree.IsTaxCategoryEnabledCheckedChanged += departmentPriceTree_IsTaxCategoryEnabledCheckedChanged;
			departmentPriceTree.PriceEditValueChanged += RepositoryItemTextEditPrice_EditValueChanged;
			Disposed += MenuChangesDocumentEditorDisposed;

			Controls.Add(tcCategories);
			Controls.Add(header);
			Name = "MenuChangesDocumentEditor";
			Size = new System.Drawing.Size(900, 600);
			ResumeLayout(false);
		}

		private bool isChanged;

		/// <summary>True when the document holds changes not saved yet.</summary>
		public bool IsChanged
		{
			get { return isChanged; }
		}

		public void Changed(bool changed)
		{
			isChanged = changed;
		}

		/// <summary>With unsaved changes the user is asked whether to close anyway.</summary>
		public bool CheckForClose()
		{
			return !isChanged || GuiUtil.ContinueWithUnsavedData(this) == DialogResult.Yes;
		}

		/// <summary>The client price category of the selected tab; null on the base price list tab.</summary>
		public ClientPriceCategory PriceCategory
		{
			get { return tcCategories.SelectedTabPage == null ? null : tcCategories.SelectedTabPage.Tag as ClientPriceCategory; }
		}

		public bool IsBasePriceList
		{
			get { return PriceCategory == null; }
		}
	}
}
