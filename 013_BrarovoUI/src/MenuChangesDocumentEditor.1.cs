using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.CardProcessor;
using Brarovo.UI.Common.CardProcessing;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.ConsolidatedPriceList;
using Brarovo.UI.MenuManagement;

namespace Brarovo.UI
{
	partial class MenuChangesDocumentEditor
	{
		private readonly List<MenuChangeRecord> records = new List<MenuChangeRecord>();
		private readonly Dictionary<Product, HashSet<ProductSize>> currentProductsWithSizes = new Dictionary<Product, HashSet<ProductSize>>();
		private readonly List<MenuChangeRecord> skippedOnPasteClipboardRecords = new List<MenuChangeRecord>();
		private readonly MenuUiService uiService = new MenuUiService();
		private MenuChangesDocumentController controller;
		private int? preservedGridItemsRowHandle;
		private int[] preservedSelectedRows = new int[0];
		private DocumentStatus status = DocumentStatus.NEW;
		private bool isDocumentReadonly;

		/// <summary>Opens the stored document with the given id; Guid.Empty starts a new document.</summary>
		public MenuChangesDocumentEditor(Guid documentId)
			: this(documentId, null)
		{
		}

		private MenuChangesDocumentEditor(Guid documentId, Dictionary<Product, decimal> productsFromInvoice)
		{
			InitializeComponent();
			// The items' product, article and barcode cells offer the products not in the document yet.
			var products = BrarovoCompletionModels.INSTANCE.CreateMenuChangeProduct();
			products.AddHardFilter(string.Empty, CompletionModelProductPredicate);
			repositoryItemComboBoxProduct.DataModel = products;
			repositoryItemCompletionCode.DataModel = BrarovoCompletionModels.INSTANCE.CreateProductCode();
			repositoryItemCompletionBarcode.DataModel = BrarovoCompletionModels.INSTANCE.CreateProductBarcode();
			// The size cell offers the focused product's sizes not in the document yet.
			repositoryItemProductSize.DataModel = BrarovoCompletionModels.INSTANCE.CreateProductSizesForMenuEditor(GetFocusedProduct, (product, size) => !GetAppliedSizesForProduct(product).Contains(size));
			FillCategoryTabs();
			FillSchedules();
			controller = productsFromInvoice == null
				? new MenuChangesDocumentController(documentId, this, textEditDocNum, this)
				: new MenuChangesDocumentController(documentId, this, textEditDocNum, productsFromInvoice, this);
			gridItems.DataSource = records;
			SetupColumns();
			controller.LoadData();
			// A stored document's rows take their previous prices for its date, as a date typed does.
			if (records.Count > 0)
				OnAppliedFromDateChanged();
			AddEmptyRow();
			UpdateCommandsEnablements();
			CardProcessor.INSTANCE.AddCardRolledHandler(OnCardRolled, string.Empty);
		}

		/// <summary>A new document holding the given products.</summary>
		public static MenuChangesDocumentEditor CreateNewFromProducts(List<Product> products)
		{
			var editor = new MenuChangesDocumentEditor(Guid.Empty);
			editor.AddProductsToNewDocument(products);
			return editor;
		}

		/// <summary>A new document holding the given products, included only in the given department.</summary>
		public static MenuChangesDocumentEditor CreateNewFromProducts(List<Product> products, DepartmentEntity depEntity)
		{
			var editor = CreateNewFromProducts(products);
			editor.controller.IncludeOnlyRecordsOfDepartment(depEntity);
			editor.RefreshRecords();
			return editor;
		}

		/// <summary>A new document holding the products of an invoice with their prices.</summary>
		public static MenuChangesDocumentEditor CreateNewFromInvoice(Dictionary<Product, decimal> productsWithPrices)
		{
			var editor = new MenuChangesDocumentEditor(Guid.Empty, productsWithPrices);
			editor.AddProductsToNewDocument(productsWithPrices.Keys.ToList());
			return editor;
		}

		private void AddProductsToNewDocument(ICollection<Product> products)
		{
			RemoveEmptyRows();
			controller.AddProducts(products);
			AddEmptyRow();
			RefreshRecords();
			Changed(true);
		}

		private void FillCategoryTabs()
		{
			tcCategories.TabPages.Clear();
			tcCategories.TabPages.Add(new XtraTabPage { Text = Properties.Resources.PriceColumnBase });
			foreach (var category in EntityManager.INSTANCE.GetAllNotDeleted<ClientPriceCategory>())
			{
				tcCategories.TabPages.Add(new XtraTabPage { Text = category.ToString(), Tag = category });
			}
			tcCategories.SelectedTabPage = (XtraTabPage)tcCategories.TabPages[0];
			tcCategories.SelectedTabPage.Controls.Add(splitMenu);
		}

		private void FillSchedules()
		{
			periodScheduleComboEdit.Properties.Items.Clear();
			foreach (var period in EntityManager.INSTANCE.GetAllNotDeleted<DiscountPeriod>())
			{
				periodScheduleComboEdit.Properties.Items.Add(new ValueWithDescription<PeriodScheduleInfo>(period.Name, period.ExtractPeriodScheduleInfo()));
			}
		}

		/// <summary>The rows of the grid, the blank input row included.</summary>
		public List<MenuChangeRecord> Records
		{
			get { return records; }
		}

		/// <summary>A document that may not be changed any more (it is not new).</summary>
		public bool IsDocumentReadonly
		{
			get { return isDocumentReadonly; }
		}

		public DateTime GetDateAppliedFrom()
		{
			return brarovoDateEditappliedFromDate.DateTime;
		}

		public void SetDateAppliedFrom(DateTime date)
		{
			brarovoDateEditappliedFromDate.DateTime = date;
		}

		public DateTime? GetDateAppliedTo()
		{
			return brarovoDateEditAppliedToDate.EditValue == null ? (DateTime?)null : brarovoDateEditAppliedToDate.DateTime;
		}

		public void SetDateAppliedTo(DateTime? date)
		{
			brarovoDateEditAppliedToDate.EditValue = date;
		}

		public bool GetDeletePreviousMenu()
		{
			return checkEditDeleteMenu.Checked;
		}

		public void SetDeletePreviousMenu(bool deletePreviousMenu)
		{
			checkEditDeleteMenu.Checked = deletePreviousMenu;
		}

		public DocumentStatus GetStatus()
		{
			return status;
		}

		public void SetStatus(DocumentStatus documentStatus)
		{
			status = documentStatus;
			checkEditStatus.Checked = documentStatus == DocumentStatus.PROCESSED;
		}

		public string GetDocumentNumber()
		{
			return textEditDocNum.Text;
		}

		public void SetDocumentNumber(string number)
		{
			textEditDocNum.Text = number;
		}

		public PeriodScheduleInfo GetSchedule()
		{
			return ValueWithDescription<PeriodScheduleInfo>.GetValueOrNull(periodScheduleComboEdit.EditValue as ValueWithDescription<PeriodScheduleInfo>);
		}

		/// <summary>Selects the schedule in the list; a schedule not in the list is added to it.</summary>
		public void SetSchedule(PeriodScheduleInfo schedule)
		{
			if (schedule == null)
			{
				periodScheduleComboEdit.EditValue = null;
				return;
			}
			var item = periodScheduleComboEdit.Properties.Items.OfType<ValueWithDescription<PeriodScheduleInfo>>()
				.FirstOrDefault(i => Equals(i.Value, schedule));
			if (item == null)
			{
				item = new ValueWithDescription<PeriodScheduleInfo>(schedule.ToString(), schedule);
				periodScheduleComboEdit.Properties.Items.Add(item);
			}
			periodScheduleComboEdit.EditValue = item;
		}

		public string GetComment()
		{
			return dropDownMemoComment.Text;
		}

		public void SetComment(string comment)
		{
			dropDownMemoComment.Text = comment;
		}

		public string GetShortName()
		{
			return txtShortName.Text;
		}

		public void SetShortName(string shortName)
		{
			txtShortName.Text = shortName;
		}

		private static string BuildShortName(string documentNumber, PeriodScheduleInfo schedule)
		{
			return schedule == null ? documentNumber : documentNumber + " " + schedule;
		}

		/// <summary>
		/// The short name follows the number and the schedule while the user has not typed one of his own.
		/// </summary>
		private void UpdateShortName(string oldNumber, string newNumber, PeriodScheduleInfo oldSchedule, PeriodScheduleInfo newSchedule)
		{
			var shortName = GetShortName();
			if (string.IsNullOrEmpty(shortName) || shortName == BuildShortName(oldNumber, oldSchedule))
			{
				SetShortName(BuildShortName(newNumber, newSchedule));
			}
		}

		/// <summary>Shows the records; only a new document may be edited.</summary>
		public void SetItems(IEnumerable<MenuChangeRecord> items, bool editable)
		{
			records.Clear();
			records.AddRange(items);
			isDocumentReadonly = !editable;
			viewItems.OptionsBehavior.Editable = editable;
			AddEmptyRow();
		}

		public void SetChanges(bool changed)
		{
			Changed(changed);
		}

		public void RefreshRecords()
		{
			gridItems.RefreshDataSource();
			UpdateView(null);
		}

		public void SetFocusOnItems()
		{
			gridItems.Focus();
		}

		public void SetFocusOnAppliedToDate()
		{
			brarovoDateEditAppliedToDate.Focus();
		}

		public void SetFocusOnppliedFromDate()
		{
			brarovoDateEditappliedFromDate.Focus();
		}

		public void SetFocusOnDepartmentTree()
		{
			departmentPriceTree.Focus();
		}

		/// <summary>Adds the blank input row at the end unless it is there already.</summary>
		public void AddEmptyRow()
		{
			if (records.Count == 0 || !records[records.Count - 1].IsEmptyRecord)
			{
				records.Add(MenuChangeRecordFactory.Create(new ProductSizeKey(), this));
			}
			gridItems.RefreshDataSource();
		}

		public void DeleteEmptyRow()
		{
			RemoveEmptyRows();
		}

		private void RemoveEmptyRows()
		{
			records.RemoveAll(r => r.IsEmptyRecord);
		}

		/// <summary>The product may not be chosen when it is in the document already with no size left to choose.</summary>
		private bool CancelProductChanging(Product product)
		{
			return product != null && !CompletionModelProductPredicate(product);
		}

		private bool HandleProductChanging(Product product)
		{
			return CancelProductChanging(product);
		}

		private void SetCategoryForGrid(ClientPriceCategory category)
		{
			SetupColumns();
			viewItems.RefreshData();
		}

		private void UpdateCommandsEnablements()
		{
			toolStripMenuCalculateForCategory.Enabled = !IsBasePriceList && !IsDocumentReadonly;
			toolStripMenuFillPriceColumn.Enabled = !IsDocumentReadonly;
			toolStripMenuCalculate.Enabled = !IsDocumentReadonly;
			toolStripMenuFillByDeliveryData.Enabled = !IsDocumentReadonly;
			menuItemAddProducts.Enabled = !IsDocumentReadonly;
			toolStripMenuExtraUnload.Visible = VisualConfiguration.INSTANCE.IsChain;
		}

		private void ShowConsolidatedPriceList()
		{
			TabManager.INSTANCE.AddOrSelectPage(new ConsolidatedPriceListTab());
		}

		/// <summary>Adds a row for each size of the focused product not in the document yet.</summary>
		private void AddAllProductSizes()
		{
			var product = GetFocusedProduct();
			if (product == null || product.ScaleOfProductOrModifierSchema == null)
				return;
			var focused = viewItems.GetFocusedRow<MenuChangeRecord>();
			var sizes = product.ScaleOfProductOrModifierSchema.GetSizes(product)
				.Except(records.Where(r => r.Product == product && r.Size != null).Select(r => r.Size)).ToList();
			if (sizes.Count == 0)
				return;
			RemoveEmptyRows();
			if (focused != null && focused.Size == null && sizes.Count > 0)
			{
				records.Remove(focused);
			}
			controller.AddProducts(sizes.Select(size => new ProductSizeKey(product, size)).ToList(), true);
			AddEmptyRow();
			RefreshRecords();
			Changed(true);
		}

		private ICollection<MenuChangeRecord> GetSelectedRecords()
		{
			return viewItems.GetSelectedRows()
				.Select(rowHandle => viewItems.GetRow(rowHandle) as MenuChangeRecord)
				.Where(rec => rec != null && !rec.IsEmptyRecord)
				.ToList();
		}

		private void SetIncludedStatusForDepartments(bool? included)
		{
			OnSetIncludedStatusForDepartmentsCommandGiven(GetSelectedRecords(), departmentPriceTree.GetSelectedDepartments(), included);
			UpdateView(null);
			Changed(true);
		}

		/// <summary>Saves the document; returns whether it was saved.</summary>
		public bool SaveDocument(bool showErrors)
		{
			viewItems.PostEditor();
			if (!controller.SaveDocument())
				return false;
			Changed(false);
			return true;
		}

		/// <summary>The menu orders of the document: its rows, product and price, as a document print.</summary>
		private void PrintMenuOrders()
		{
			PrintRecords(records.Where(r => !r.IsEmptyRecord && r.Included));
		}

		/// <summary>The price list of the document.</summary>
		private void PrintPriceList()
		{
			PrintRecords(records.Where(r => !r.IsEmptyRecord));
		}

		private void PrintRecords(IEnumerable<MenuChangeRecord> printed)
		{
			var lines = printed.Select(r => r.ProductSizeKey + "\t" + r.Price);
			var document = new System.Drawing.Printing.PrintDocument();
			var text = string.Join(Environment.NewLine, lines);
			document.PrintPage += (sender, e) => e.Graphics.DrawString(text, Font, System.Drawing.Brushes.Black, e.MarginBounds);
			using (var dialog = new PrintPreviewDialog { Document = document })
			{
				dialog.ShowDialog(this);
			}
		}

		/// <summary>Selects the previous row whose product name holds the text; returns whether one was found.</summary>
		public bool SelectPrevRecord(string text)
		{
			for (var handle = viewItems.FocusedRowHandle - 1; handle >= 0; handle--)
			{
				if (RowMatches(handle, text))
				{
					SetFocusOnRowFocus(handle);
					return true;
				}
			}
			return false;
		}

		/// <summary>Selects the next row whose product name holds the text, from the top or after the focused row.</summary>
		public bool SelectNextRecord(bool fromStart, string text)
		{
			for (var handle = fromStart ? 0 : viewItems.FocusedRowHandle + 1; handle < viewItems.RowCount; handle++)
			{
				if (RowMatches(handle, text))
				{
					SetFocusOnRowFocus(handle);
					return true;
				}
			}
			return false;
		}

		private bool RowMatches(int rowHandle, string text)
		{
			var record = viewItems.GetRow(rowHandle) as MenuChangeRecord;
			return record != null && record.Product != null && record.Product.NameLocal != null
				&& record.Product.NameLocal.ToLower().Contains(text);
		}
	}
}
