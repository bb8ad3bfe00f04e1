/*
 * Shows, for one chosen product on a chosen date (and, in chain setups, chosen departments), the
 * records where that product is used, in a grid or tree view that share one data source. SetData
 * and the refresh button both load through InitData, which asks the store service for a report,
 * stores it in reportCollection and report, and binds the list it yields as dataSource. The check
 * column sets IsRowChecked on records in dataSource, and CanEdit and CheckActionsEnabled read
 * those flags to enable the change and edit buttons. PerformGroupOperation builds an assembly
 * chart collection for the checked dishes, opens a dialog and reloads after OK. The print items
 * build report templates from GetReportRecords.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Brarovo.Common;
using Brarovo.Common.Ui;
using Brarovo.Data;
using Brarovo.Framework.Common.Ui;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoDataView;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.NomenclatureManagement.DataObjects;
using Brarovo.UI.NomenclatureManagement.IngredientEntryProductDialogs;
using Brarovo.UI.NomenclatureManagement.Properties;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Documents.ProductDevelopmentAct;
using Brarovo.UI.PrintTemplates.Reports.IngredientReport;

namespace Brarovo.UI.NomenclatureManagement
{
	public partial class IngredientEntryControl : DevExpress.XtraEditors.XtraUserControl
	{
		public IngredientEntryControl()
		{
			InitializeComponent();

			// The resource captions act as format strings: the GUI currency name fills their first
			// placeholder.
			gcCost.Caption = String.Format(gcCost.Caption, Framework.Common.Currency.CurrencyHelper.GuiCurrencyName);
			gcDishCostNorm.Caption = String.Format(gcDishCostNorm.Caption, Framework.Common.Currency.CurrencyHelper.GuiCurrencyName);
			gcProductInDishCostNorm.Caption = String.Format(gcProductInDishCostNorm.Caption, Framework.Common.Currency.CurrencyHelper.GuiCurrencyName);
			gcProductCost.Caption = String.Format(gcProductCost.Caption, Framework.Common.Currency.CurrencyHelper.GuiCurrencyName);

			brarovoDataView.InitDataView();
			brarovoDataView.CreateLayoutHelper();
			brarovoDataView.SetDefaultCurrencyCaption("DishSalePrice");
			brarovoDataView.SetDefaultCurrencyCaption("DishCostNorm");
			brarovoDataView.SetDefaultCurrencyCaption("ProductInDishCost");
			brarovoDataView.SetDefaultCurrencyCaption("SourceProductCostNorm");
		    buttonPrint.Enabled = true;
            // Overrides the designer, which turns odd-row appearance on for gvMain.
            brarovoDataView.MainViewAsGridView.OptionsView.EnableAppearanceOddRow = false;
			rcProduct.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateAssemblyChartProduct()
				.AddSortOrder(new GoodPreparedDishModiferSortOrder());
			// The department chooser is visible only in a chain configuration. When the chain has
			// a single department, that department is pre-checked and the chooser is made
			// read-only.
			dropDownDepartment.Visible = VisualConfiguration.INSTANCE.IsChain;
			if (VisualConfiguration.INSTANCE.IsChain)
			{
				labelDepartment.Visible = true;
				dropDownDepartment.AvailableTypes = new List<Type> { typeof(DepartmentEntity) };
				dropDownDepartment.MultiCheck = true;
				DepartmentEntity chainSingleDepartment = MultiDepartments.Instance.ChainSingleDepartment;
				if (chainSingleDepartment != null)
				{
					dropDownDepartment.CheckDepartment(chainSingleDepartment);
					dropDownDepartment.Properties.ReadOnly = true;
				}
			}
			dateEditReportEdit.DateTime = DateTime.Now;
			// The open item reuses the grid double-click handler, so it opens the editor for the
			// focused item.
			brarovoDataView.ContextMenuItems.Add(itemOpenAC);
			itemOpenAC.Click += gvMain_DoubleClick;
			brarovoDataView.ContextMenuItems.Add(itemRecalculateFoodValue);
			itemRecalculateFoodValue.Click += itemRecalculateFoodValue_Click;
			// Tree events are attached here, while the grid events are attached in the designer.
			brarovoDataView.TreeList.CellValueChanging += TreeList_CellValueChanging;
			brarovoDataView.TreeList.DoubleClick += TreeList_DoubleClick;
			gvMain.CustomDrawCell += gvMain_CustomDrawCell;
		}

		/// <summary>
		/// Each row's SourceProduct goes to StrikeOutDeletable for every cell. The name column is
		/// then drawn by hand: the row's icon, then the name with the find-panel match highlighted
		/// in gold. Handled is set so the default drawing is skipped.
		/// </summary>
		void gvMain_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			var record = gvMain.GetRow<IngredientEntryRecord>(e.RowHandle);
			if (record != null)
			{
				e.StrikeOutDeletable(record.SourceProduct);
			}
			if (e.Column == gcName)
			{
				var rowObj = gvMain.GetRow(e.RowHandle) as IngredientEntryRecord;
				if (rowObj == null)
				{
					return;
				}
				var image = imCollection.Images[rowObj.ImageIndex];
				var imageWidth = image.Width;
				var imageHeight = image.Height;
				// The name takes what is left after a 1px left margin, the image, a 5px gap and
				// 2px on the right. For a 200px cell and a 16px image, that is 200-1-16-5-2 =
				// 176px, starting at X+22.
				var nameClientWidth = e.Bounds.Width - 1 - imageWidth - 5 - 2;
				var nameClientHeight = e.Bounds.Height;
				var imageStartX = e.Bounds.X + 1;
				var nameClientStartX = imageStartX + imageWidth + 5;

				var imageRectangle = new Rectangle(imageStartX, e.Bounds.Y + 1, imageWidth, imageHeight);
				var nameRectangle = new Rectangle(nameClientStartX, e.Bounds.Y + 2, nameClientWidth, nameClientHeight);
				var stringFormat = new StringFormat { FormatFlags = StringFormatFlags.NoWrap, Trimming = StringTrimming.EllipsisCharacter };

				var filterText = gvMain.FindFilterText;
			    // This is the start of the first case-insensitive match in the displayed text, or
			    // -1 when there is none, and it is passed as the highlight position.
			    var idx = e.DisplayText.IndexOf(filterText, StringComparison.CurrentCultureIgnoreCase);

				e.Cache.Paint.DrawImage(e.Graphics, image, imageRectangle);
				e.Cache.Paint.DrawMultiColorString(e.Cache, nameRectangle, rowObj.Name,
					filterText, e.Appearance, stringFormat,
					e.Appearance.ForeColor, Color.Gold, false, idx);

				e.Handled = true;
			}
		}

		/// <summary>
		/// When a product is given, data loads at once. Without one, the view is only rebuilt and
		/// the buttons updated. lockProductChooser disables changing the product.
		/// </summary>
		public void SetData(DateTime? reportDate, Product reportProduct, bool lockProductChooser)
		{
			brarovoDataView.ReBuildControls();
			if (reportDate != null)
			{
				dateEditReportEdit.DateTime = reportDate.Value;
			}
			if (reportProduct != null)
			{
				ReportProduct = reportProduct;
				brarovoDataView.DataSource = InitData();
				// The empty BeginSort/EndSort pair makes the grid re-apply its sort, by name
				// ascending per the designer, to the new rows.
				brarovoDataView.MainViewAsGridView.BeginSort();
				brarovoDataView.MainViewAsGridView.EndSort();
				SetCheckedColumnWidth();
			}
			CheckActionsEnabled();
			brarovoDataView.TreeList.OptionsBehavior.ShowEditorOnMouseUp = false;
			rcProduct.Enabled = !lockProductChooser;
		}

		/// <summary>
		/// A double-click that hits no node does nothing. For a root node, the parent passed to the
		/// editor is the report product. Otherwise it is the parent node's SourceProduct.
		/// </summary>
		private void TreeList_DoubleClick(object sender, EventArgs e)
		{
			TreeListHitInfo ni = brarovoDataView.TreeList.CalcHitInfo(brarovoDataView.TreeList.PointToClient(Control.MousePosition));
			if (ni.Node != null)
			{
				Product parentProduct;
				if (ni.Node.ParentNode != null)
				{
					var parentRecord = (IngredientEntryRecord)brarovoDataView.TreeList.GetDataRecordByNode(ni.Node.ParentNode);
					parentProduct = parentRecord.SourceProduct;
				}
				else
				{
					parentProduct = ReportProduct;
				}
				var record = (IngredientEntryRecord)brarovoDataView.TreeList.GetDataRecordByNode(ni.Node);
				NomenclatureEditorsInstance.Instance.OpenProductEditor(record.SourceProduct, parentProduct);
			}
		}

		/// <summary>
		/// In tree mode this keeps every record of dataSource that is an
		/// IngredientEntryReportRecord. In grid mode it drops records whose ElementVisible is
		/// Nowhere and casts the rest.
		/// </summary>
		List<IngredientEntryReportRecord> GetReportRecords(BrarovoDataViewState viewSate)
		{
			return viewSate == BrarovoDataViewState.TreeList
				? dataSource.OfType<IngredientEntryReportRecord>().ToList()
				: dataSource.OfType<IngredientEntryRecord>()
					.Where(record => record.ElementVisible != BrarovoDataViewElementVisible.Nowhere)
					.Cast<IngredientEntryReportRecord>().ToList();
		}

		#region Печать

		/// <summary>
		/// This always uses the grid-mode filter, whatever view is shown, and sorts the items by
		/// Name with string.CompareTo.
		/// </summary>
		private void barButtonItemPrintDevAct_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			CompanySetup.INSTANCE.Store = null;
			const string DEVELOPMENT = "";
			var templateProperties = new ProductDevelopmentActTemplateProperties(DEVELOPMENT,
				ReportProduct.NameLocal,
				CompanySetup.INSTANCE.LegalName,
				CompanySetup.INSTANCE.OrgDevelopment,
				DateTime.Now);

			var items = new List<ProductDevelopmentActTemplateItem>();
			var itemsToPrint = GetReportRecords(BrarovoDataViewState.GridView);
			foreach (var item in itemsToPrint)
			{
				items.Add(item.GenerateProductDevelopmentActTemplateItem());
			}
			items.Sort((it1, it2) => it1.Name.CompareTo(it2.Name));
			var container = new ProductDevelopmentActTemplateContainer(templateProperties, items);
			PrintTemplateProvider.Instance.ShowReport(container);
		}

		/// <summary>
		/// Unlike the development act, this follows the current view, so tree mode also prints
		/// records hidden in the grid.
		/// </summary>
		private void barButtonItemPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			CompanySetup.INSTANCE.Store = null;
			var templateProperties = new IngredientReportTemplateProperties(CompanySetup.INSTANCE.LegalName,
				ReportDateTime.Date,
				ReportProduct.NameLocal);

			var items = GetReportRecords(brarovoDataView.DataViewState).Select(rec => rec.GenerateIngredientReportTemplateItem()).ToList();
			items.Sort((it1, it2) => it1.Name.CompareTo(it2.Name));
			var container = new IngredientReportTemplateContainer(templateProperties, items);
			PrintTemplateProvider.Instance.ShowReport(container);
		}
		#endregion

		#region Set checked

		/// <summary>
		/// A check edit in the tree toggles all selected nodes together, and the edited value
		/// itself is not used. If every selected record is already checked, all become unchecked;
		/// otherwise all become checked. For example, with 3 nodes selected and 2 checked, all 3
		/// end up checked.
		/// </summary>
		private void TreeList_CellValueChanging(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
		{
			if (e.Column.FieldName == "IsRowChecked")
			{
				var allChecked = true;
				foreach (TreeListNode node in brarovoDataView.TreeList.Selection)
				{
					var record = (IngredientEntryRecord)brarovoDataView.TreeList.GetDataRecordByNode(node);
					if (!record.IsRowChecked)
					{
						allChecked = false;
						break;
					}
				}
				foreach (TreeListNode nodeToCheck in brarovoDataView.TreeList.Selection)
				{
					var recordToCheck = (IngredientEntryRecord)brarovoDataView.TreeList.GetDataRecordByNode(nodeToCheck);
					recordToCheck.IsRowChecked = !allChecked;
				}
				brarovoDataView.TreeList.RefreshDataSource();
				btChange.Enabled = btEdit.Enabled = CanEdit;
			}
		}

		#endregion

		#region Init data

		#region Поля
		/// <summary>
		/// This is the list bound to the view. Grid handlers index it through
		/// GetDataSourceRowIndex, so it must stay the bound list. InitData replaces it on each
		/// load.
		/// </summary>
		private List<IngredientEntryRecord> dataSource = new List<IngredientEntryRecord>();
		/// <summary>
		/// Holds the last successfully loaded report. Its TreeDepth sizes the check column in tree
		/// mode.
		/// </summary>
		private readonly IngridientEntryReportCollection reportCollection = new IngridientEntryReportCollection();
		private Product ReportProduct
		{
			get { return (Product)rcProduct.EditValue; }
			set { rcProduct.EditValue = value; }
		}
		/// <summary>
		/// Null means no department filter. It is returned in an RMS setup, or when all departments
		/// are checked and no global department filter exists. Otherwise this is the checked set,
		/// which may be empty; btRefresh_Click rejects the empty case.
		/// </summary>
		private HashSet<DepartmentEntity> ReportDepartments
		{
			get
			{
				if (CompanySetup.IsRMS) return null;
				bool isNotDepartnmentFilter = dropDownDepartment.AreAllChecked && !MultiDepartments.Instance.HasDepartmentFilter;
				return isNotDepartnmentFilter
					? null
					: new HashSet<DepartmentEntity>(dropDownDepartment.GetCheckedItems<DepartmentEntity>());
			}
		}
		private DateTime ReportDateTime
		{
			get { return dateEditReportEdit.DateTime.Date; }
		}
		/// <summary>
		/// Editing needs both the permission and at least one checked row.
		/// </summary>
		private bool CanEdit
		{
			get { return Permission.CAN_EDIT_ASSEMBLY_CHART.IsAllowedForCurrentUser && GetCheckedDataRows().Count > 0; }
		}

		/// <summary>
		/// The last successfully loaded report. Its Tree is passed to the change dialog.
		/// </summary>
		ProductEntryReport report = new ProductEntryReport();

		#endregion

		#region Generic list

		readonly Common.Controls.BrarovoDataView.BrarovoToolStripMenuItem itemOpenAC = new BrarovoToolStripMenuItem(Resources.IngredientEntryControlOpenACMenuItem);
		readonly Common.Controls.BrarovoDataView.BrarovoToolStripMenuItem itemRecalculateFoodValue = new BrarovoToolStripMenuItem(Resources.IngredientEntryControlRecalculateFoodValue);
		#endregion

		#endregion
		#region Вызовы сервера

		/// <summary>
		/// When Call returns false, reportCollection and report keep their previous content, so
		/// dataSource is rebuilt from the previous report.
		/// </summary>
		List<IngredientEntryRecord> InitData()
		{
			var service = new AsyncCallHelper<ProductEntryReport>(this);
			// Получение информации об ингредиенте/продукте
			var getIngredientInfo = ServiceClientFactory.StoreService.GetProductUsagesByProduct(new DateInfo(ReportDateTime), ReportProduct, ReportDepartments);
			if (service.Call(getIngredientInfo))
			{
				reportCollection.Clear();
				reportCollection.Add(service.Value);
				report = service.Value;
			}
			dataSource = reportCollection.GetSource();
			// Clears the refresh button's changed state. While IsChanged is set,
			// CheckActionsEnabled keeps printing, view switching, search and group actions
			// disabled.
			btRefresh.NoChanged();
			return dataSource;
		}

		void CheckActionsEnabled()
		{
			// Print, view and search need a product, at least one loaded row and no pending
			// change. Change and edit also need CanEdit.
			buttonPrint.Enabled = buttonView.Enabled = dataViewSearchControl.Enabled = ReportProduct != null && dataSource != null
				&& dataSource.Count > 0 && !btRefresh.IsChanged;
			btChange.Enabled = btEdit.Enabled = !btRefresh.IsChanged && CanEdit;
		}
		#endregion

		#region Обработчики событий интерфейса
		private void btRefresh_Click(object sender, EventArgs e)
		{
			if (ReportProduct == null)
			{
				GuiUtil.ShowErrorMessage(this, Resources.IngredientEntryControlSelectProductWarning);
				rcProduct.ShowPopup();
				return;
			}
			// A non-null but empty set means the user unchecked every department.
			if (ReportDepartments != null && ReportDepartments.IsEmpty())
			{
				GuiUtil.ShowErrorMessage(this, Resources.IngredientEntryControlSelectDepartmentsWarning);
				dropDownDepartment.ShowPopup();
				return;
			}
			brarovoDataView.DataSource = InitData();
			CheckActionsEnabled();
			brarovoDataView.MainViewAsGridView.BeginSort();
			brarovoDataView.MainViewAsGridView.EndSort();
			SetCheckedColumnWidth();
		}

		private void btChange_Click(object sender, EventArgs e)
		{
			// The change dialog gets the assembly charts and the report tree. The edit dialog gets
			// the checked rows instead.
			PerformGroupOperation((checkedRows, assemblyChartCollection) =>
					new IngredientEntryChangeDialog(assemblyChartCollection, report.Tree));
		}

		private void btEdit_Click(object sender, EventArgs e)
		{
			PerformGroupOperation((checkedRows, assemblyChartCollection) =>
				new IngredientEntryLossEditDialog(checkedRows, assemblyChartCollection));
		}

		/// <summary>
		/// With no checked rows, or when CreateForDishes returns null, nothing happens. The dialog
		/// is disposed after it closes, and an OK result reloads through the refresh button's click
		/// handler.
		/// </summary>
		void PerformGroupOperation(Func<IList<IngredientEntryRecord>, AssemblyChartCollection, Form> dialogFunc)
		{
			if (dialogFunc == null) throw new ArgumentNullException("dialogFunc");

			var checkedRows = GetCheckedDataRows();
			if (checkedRows.IsEmpty())
			{
				return;
			}

			var assemblyChart = AssemblyChartCollection.CreateForDishes(this, ReportProduct, GetCheckedDishes());
			if (assemblyChart == null)
			{
				return;
			}

			using (var dialog = dialogFunc(GetCheckedDataRows(), assemblyChart))
			{
				if (dialog.ShowDialog(Parent) == DialogResult.OK)
				{
					btRefresh.PerformClick();
				}
			}
		}

		/// <summary>
		/// Returns the checked records' SourceProducts in dataSource order.
		/// </summary>
		private List<Product> GetCheckedDishes()
		{
			return dataSource.Where(rec => rec.IsRowChecked).Select(rec => rec.SourceProduct).ToList();
		}

		private List<IngredientEntryRecord> GetCheckedDataRows()
		{
			return dataSource.Where(rec => rec.IsRowChecked).ToList();
		}

		/// <summary>
		/// Handles toggling many selected grid rows at once. It applies when the selection is not
		/// exactly one row, the left button is pressed and the click lands in the check column of a
		/// row. It uses the same all-checked rule as the tree.
		/// </summary>
		private void gvMain_MouseDown(object sender, MouseEventArgs e)
		{
			if (gvMain.GetSelectedRows().Length == 1) return;
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			GridHitInfo info = gvMain.CalcHitInfo(e.Location);
			if (info.InRow && info.Column != null && info.Column.FieldName == "IsRowChecked")
			{
				var isAllChecked = true;
				var selectedRows = gvMain.GetSelectedRows();
				foreach (var rowHandle in selectedRows)
				{
					var row = dataSource[gvMain.GetDataSourceRowIndex(rowHandle)];
					if (!row.IsRowChecked)
					{
						isAllChecked = false;
						break;
					}
				}
				foreach (var rowHandle in selectedRows)
				{
					var row = dataSource[gvMain.GetDataSourceRowIndex(rowHandle)];
					row.IsRowChecked = !isAllChecked;
				}
				brarovoDataView.RefreshDataSource();
				btChange.Enabled = btEdit.Enabled = CanEdit;
			}
		}

		private void rcProduct_EditValueChanged(object sender, EventArgs e)
		{
			CheckActionsEnabled();
		}

		/// <summary>
		/// A single-cell edit writes the new value straight into the record before the buttons are
		/// updated.
		/// </summary>
		private void gvMain_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			if (e.Column.FieldName == "IsRowChecked")
			{
				var newRow = dataSource[gvMain.GetDataSourceRowIndex(e.RowHandle)];
				newRow.IsRowChecked = (bool)e.Value;
				CheckActionsEnabled();
			}
		}

		private void gvMain_DoubleClick(object sender, EventArgs e)
		{
			if (brarovoDataView.FocusedItem != null)
			{
				NomenclatureEditorsInstance.Instance.OpenProductEditor(((IngredientEntryRecord)brarovoDataView.FocusedItem).SourceProduct, ReportProduct);
			}
		}

		void itemRecalculateFoodValue_Click(object sender, EventArgs eventArgs)
		{
			// Food value is recalculated for the SourceProducts of all selected records.
			NomenclatureHelper.UpdateFoodValueForProductCollection(this, brarovoDataView.GetSelectedRecords<IngredientEntryRecord>().Select(record => record.SourceProduct).ToList());
		}

		void brarovoDataView_OnSwitchDataView(BrarovoDataViewState state, bool needRebuild)
		{
			SetCheckedColumnWidth();
		}

		/// <summary>
		/// Tree mode gives 35px per tree level, so a depth of 3 yields 105px. The grid uses a fixed
		/// 40px. The view state is captured before ReBuildControls and restored after it.
		/// </summary>
		void SetCheckedColumnWidth()
		{
			var currentState = brarovoDataView.GetCurrentState();

			if (brarovoDataView.DataViewState == BrarovoDataViewState.TreeList)
			{
				gcChecked.Width = reportCollection.TreeDepth * 35;
			}
			else
			{
				gcChecked.Width = 40;
			}

			brarovoDataView.ReBuildControls();
			brarovoDataView.SetCurrentState(currentState);
		}

		void brarovoDataView_OnPopulateContextMenu(object sender, EventArgs e, ToolStripItemCollection toolStrip)
		{
			// The open item is enabled only when exactly one item is selected in the current view.
			switch (brarovoDataView.DataViewState)
			{
				case BrarovoDataViewState.TreeList:
					itemOpenAC.Enabled = brarovoDataView.TreeList.Selection.Count == 1;
					break;
				case BrarovoDataViewState.GridView:
					itemOpenAC.Enabled = brarovoDataView.MainViewAsGridView.SelectedRowsCount == 1;
					break;
			}
		}
		#endregion

		#region Layout mode changing

		private void barCheckItemTreeMode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Each mode item unchecks the other, so the two act as a pair where only one is
			// checked.
			brarovoDataView.DataViewState = BrarovoDataViewState.TreeList;
			barCheckItemGreedMode.Checked = false;
		}

		private void barCheckItemGreedMode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			brarovoDataView.DataViewState = BrarovoDataViewState.GridView;
			barCheckItemTreeMode.Checked = false;
		}

		#endregion
	}
}
