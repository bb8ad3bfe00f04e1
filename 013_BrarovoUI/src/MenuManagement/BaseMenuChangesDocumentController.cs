/*
 * Loads, edits and saves a menu-change document through a grid editor, turning document items into
 * one record per product size and turning edited records back into items. The constructor wires
 * editor commands (update costs, calculate prices, date or schedule change, fill from delivery or
 * invoice, bulk include) to handlers that query services and write values into editor.Records. Two
 * price-list repositories hold prices for the applied-from date and schedule, so
 * UpdatePriceRepositories must run before prices are loaded from them. LoadData or LoadDocument
 * sets the document and a saved copy and then lets the subclass fill the editor. SaveDocument
 * pulls editor state back, validates, saves, and compares the status with the saved copy to send
 * delete or undelete calls.
 */
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Common.Ui;
using Brarovo.Data;
using Brarovo.Framework;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.MenuManagement.PriceCategories;
using Brarovo.UI.Pricing;
using Brarovo.UI.Properties;
using Brarovo.UI.DocumentManager;
using System;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Framework.Common.Collections;

namespace Brarovo.UI.MenuManagement
{
	/// <summary>
	/// Базовый класс, который обеспечивает загрузку и сохранение приходной накладной или документа изменения меню
	/// Также он обрабатывает события обновления и расчета цен во встроенном в документ EVODataGridView (MenuChangesDocumentEditor)
	/// </summary>
	public abstract class BaseMenuChangesDocumentController
	{
		/// <summary>
		/// Holds whichever document was loaded or created; the Document property casts it and
		/// yields null when it is not a TreeMenuChangeDocument.
		/// </summary>
		protected AbstractDocument document;
		protected TreeMenuChangeDocument Document
		{
			get { return document as TreeMenuChangeDocument; }
			set { document = value; }
		}

		/// <summary>
		/// Guid.Empty means "create a new document" until LoadData replaces it with a fresh Guid.
		/// </summary>
		protected Guid documentId;
		protected MenuChangesDocumentEditor editor;
		protected BaseEdit docNumEditor;
		protected DocumentType type;
		protected readonly ICategoryProvider categoryProvider;
		protected MenuChangesDocumentEditor Editor
		{
			get { return editor; }
			set { editor = value; }
		}

		/// <summary>
		/// Costs per product size and department from the last successful fetch in
		/// UpdateCostsFromServer; null until then, which UserChangedProductsInRecords checks before
		/// reusing it.
		/// </summary>
		private Dictionary<ProductSizeKey, Dictionary<DepartmentEntity, EvaluableDecimalValue>> productCosts;

		/// <summary>
		/// When set (by a subclass), the fill-by-delivery command opens the invoice dialog instead
		/// of the delivery dialog.
		/// </summary>
		protected Dictionary<Product, decimal> productsFromInvoice;

        /// <summary>
        /// Static cache shared by all controllers. A failed service call leaves it null, so the
        /// next read retries, and until then GetValueOrDefault makes the getter return false,
        /// meaning no department limit.
        /// </summary>
        private static bool? limitMenuRightsByDepartments;
        private static bool LimitMenuRightsByDepartments
	    {
	        get
	        {
	            if (!limitMenuRightsByDepartments.HasValue)
	            {
	                var asyncCallHelper = new AsyncCallHelper<bool>();
	                if (asyncCallHelper.Call(ServiceClientFactory.MenuService.IsLimitMenuRightsByDepartments()))
	                    limitMenuRightsByDepartments = asyncCallHelper.Value;
	            }
	            return limitMenuRightsByDepartments.GetValueOrDefault();
	        }
	    }

	    /// <summary>
	    /// Deep copy taken at load time; SaveDocument compares its status with the edited
	    /// document's status to detect deletion or restoration.
	    /// </summary>
	    protected TreeMenuChangeDocument DocumentSavedCopy { get; private set; }

		protected DocumentStatus StatusOfDocumentSavedCopy => DocumentSavedCopy.Status;

	    protected readonly IConfirmableDocumentDateContainer confirmableDocumentDateContainer;

		/// <summary>
		/// Инициализация контроллера для документа
		/// </summary>
		/// <param name="documentId">Id загружаемого документа или Guid.Empty для создания нового</param>
		protected BaseMenuChangesDocumentController(Guid documentId, MenuChangesDocumentEditor editor, BaseEdit docNumEditor, DocumentType type, ICategoryProvider categoryProvider)
		{
			this.documentId = documentId;
			this.categoryProvider = categoryProvider;
			this.editor = editor;
			this.type = type;
			this.docNumEditor = docNumEditor;
			SubscribeEditorEvents();
            // The lambda reads Document when it is invoked, not now, so it follows the document
            // assigned later by LoadData or LoadDocument.
            confirmableDocumentDateContainer = new ConfirmableDocumentDateContainer(() => this.Document.DateIncoming);
		}

		private void SetDocumentSavedCopy(AbstractDocument document)
		{
			// The clone keeps the same Id, and later edits to the live document do not reach it.
			DocumentSavedCopy = (TreeMenuChangeDocument) document.DeepClone(document.Id);
		}

		private void SubscribeEditorEvents()
		{
			// ScheduleChanged reuses the date handler because both the date and the schedule
			// decide which prices count as current and previous.
			editor.UpdateCommandGiven += UpdateButtonClicked;
			editor.CalculatePricesCommandGiven += CalculateButtonClicked;
			editor.AppliedFromDateChanged += AppliedFromDateChanged;
			editor.ScheduleChanged += AppliedFromDateChanged;
			editor.FillByDeliveryDataCommandGiven += FillByDeliveryDataCommandClicked;
			editor.SetIncludedStatusForAllCommandGiven += SetIncludedStatusForAllCommand;
			editor.SetIncludedStatusForDepartmentsCommandGiven += SetIncludedStatusForDepartmentsCommand;
		}

		public abstract AbstractDocument CreateNewDocument(string number);

		/// <summary>
		/// The invoice path is taken only when productsFromInvoice was supplied; otherwise the
		/// delivery-data dialog is used.
		/// </summary>
		private void FillByDeliveryDataCommandClicked()
		{
			if (productsFromInvoice != null)
				FillByDeliveryDataCommandClickedInvoiceHandler();
			else
				FillByDeliveryDataCommandClickedOriginalHandler();
		}

		private void SetIncludedStatusForDepartmentsCommand(ICollection<MenuChangeRecord> selectedRecords,
			ICollection<Department> selectedDepartments, bool? included)
		{
			// A base price list takes a definite flag through included.Value, while a client price
			// category receives the nullable value unchanged.
			bool isBasePriceList = categoryProvider.IsBasePriceList;
			foreach (var record in selectedRecords)
			{
				foreach (var departmentPrice in record.DepartmentPriceList)
				{
				    // Only cells of the departments the user selected are changed; all other cells
				    // keep their state.
				    if (!selectedDepartments.Contains(departmentPrice.Department)) 
                        continue;

				    if (isBasePriceList)
				    {
				        departmentPrice.ApplyIncluded(included.Value);
				    }
				    else
				    {
				        departmentPrice.ApplyIncludedInCategory(included);
				    }
				}
			}
		}

		private void SetIncludedStatusForAllCommand(bool? include)
		{
			bool isBasePriceList = categoryProvider.IsBasePriceList;
			foreach (var record in editor.Records)
			{
				if (isBasePriceList)
				{
					record.ApplyIncluded(include.Value);
				}
				else
				{
					record.ApplyIncludedInCategory(include);
				}
			}
		}

		/// <summary>
		/// Loads every price item from DateTime.MinValue up to the date for the departments in
		/// scope, then for each product and department keeps the latest non-zero price. A product
		/// with no matching items still gets an entry, with an empty inner dictionary. A failed
		/// service call returns null, which ApplyUpdatesPricesFromServer treats as nothing to
		/// apply.
		/// </summary>
		private IDictionary<ProductSizeKey, Dictionary<DepartmentEntity, decimal>> GetLastSalePrices(
			IEnumerable<ProductSizeKey> products, DateTime date, ClientPriceCategory priceCategory = null)
		{
			var departments = GetAllDepartments();

			var priceListCall = new AsyncCallHelper<Dictionary<PriceListItemKey, List<PriceListItem>>>(MainFormInstance.MainForm);
			if (!priceListCall.Call(ServiceClientFactory.ProductsService.GetPriceListItems(
				DateTime.MinValue, date, departments, false)))
			{
				return null;
			}

			var priceList = priceListCall.Value;
			
			var result = new Dictionary<ProductSizeKey, Dictionary<DepartmentEntity, decimal>>();

			foreach (var product in products)
			{
				var priceValues = new Dictionary<DepartmentEntity, decimal>();

				foreach (var department in departments)
				{
					// Matches the price-list key on product, size and department together.
					var items = priceList.FirstOrDefault(p =>
						Equals(p.Key.Product, product.Product) &&
						Equals(p.Key.ProductSize, product.ProductSize) &&
						Equals(p.Key.Department, department)).Value;

					if (items != null)
					{
						// Example: items dated 1st (100), 5th (120) and 10th (0); the zero is
						// dropped and the latest remaining one, 120 from the 5th, wins.
						var item = items.Where(priceItem => priceItem.Price != 0).OrderByDescending(priceItem => priceItem.DateFrom.GetValueOrFakeDefault())
							.FirstOrDefault();
						if (item != null)
						{
							priceValues.Add(department, item.Price.GetValueOrFakeDefault());
						}
					}
				}

				result.Add(product, priceValues);
			}

			return result;
		}

		/// <summary>
		/// Uses the product's default sale price for every department in scope.
		/// </summary>
		private IDictionary<ProductSizeKey, Dictionary<DepartmentEntity, decimal>> GetNomenclaturePrices(
			IEnumerable<ProductSizeKey> products, DateTime date, ClientPriceCategory priceCategory = null)
		{
			var departments = GetAllDepartments();

			var result = new Dictionary<ProductSizeKey, Dictionary<DepartmentEntity, decimal>>();
			foreach (var product in products)
			{
				// Products whose default sale price reads as zero are left out of the result, so
				// their records keep their current prices.
				if (product.Product.DefaultSalePrice.GetValueOrFakeDefault() == decimal.Zero) continue;
				var priceValues = new Dictionary<DepartmentEntity, decimal>();
				foreach (var department in departments)
				{
					priceValues.Add(department, product.Product.DefaultSalePrice.GetValueOrFakeDefault());
				}
				result.Add(product, priceValues);
			}

			return result;
		}

		private void FillByDeliveryDataCommandClickedInvoiceHandler()
		{
			// The invoice dialog is shown only in RMS mode; in other modes the command does
			// nothing.
			if (VisualConfiguration.INSTANCE.IsRMS)
			{
				var fillByInvoiceData = new FillByInvoiceData(productsFromInvoice);
				if (fillByInvoiceData.ShowDialog() == DialogResult.OK)
				{
					ApplyPrices(fillByInvoiceData);
				}
			}
			
		}

		private void FillByDeliveryDataCommandClickedOriginalHandler()
		{
			
			// In chain mode without a single selected department, the command returns without
			// showing the dialog.
			if (VisualConfiguration.INSTANCE.IsChain)
			{
				if (MultiDepartments.Instance.ChainSingleDepartment == null) return;
			}
			// The dialog starts from the editor's applied-from date.
			var fillByDeliveryDataDialog = new FillByDeliveryData(editor.GetDateAppliedFrom());
			if (fillByDeliveryDataDialog.ShowDialog() == DialogResult.OK)
			{
				ApplyPrices(fillByDeliveryDataDialog);
			}
		}

		/// <summary>
		/// The trailing empty row is removed first so Find and Add do not touch it, and it is added
		/// back at the end. Existing records are updated in place, and products not yet in the grid
		/// get new records; both are marked PriceRecalculated.
		/// </summary>
		private void ApplyPrices(FillByDeliveryData fillByDeliveryDataDialog)
		{
			editor.DeleteEmptyRow();
			foreach (var productPricePair in fillByDeliveryDataDialog.ProductsPrices)
			{
				var record = editor.Records.Find(rec => Equals(rec.ProductSizeKey, productPricePair.Key.ToProductSizeKey()));
				if (record != null)
				{
					// Example: record at 100 and dialog at 100 leaves the record unflagged; dialog
					// at 110 sets the flag and the new price.
					if (record.Price != productPricePair.Value)
					{
						record.PriceRecalculated = true;
						record.Price = productPricePair.Value;
					}
				}
				else
				{
					record = MenuChangeRecordFactory.Create(productPricePair.Key.ToProductSizeKey(), categoryProvider);
					record.PriceRecalculated = true;
					// New records get their price through ApplyPrice rather than the Price setter
					// used for existing records above.
					record.ApplyPrice(productPricePair.Value);
					editor.Records.Add(record);
				}
			}
            editor.AddEmptyRow();
			editor.Changed(true);
		}

		/// <summary>
		/// Refreshes both repositories for the new date and schedule, then reloads previous prices
		/// and inclusion for all non-empty records.
		/// </summary>
		private void AppliedFromDateChanged()
		{
			UpdatePriceRepositories();

		    var products = editor.Records.Where(rec => !rec.IsEmptyRecord).Select(rec => rec.ProductSizeKey);
			ApplyPrices(products);
		}

		/// <summary>
		/// Fills the "before" price and tax values of each non-empty record; products the reader
		/// has nothing for are left as they are.
		/// </summary>
		private void ApplyPricesBefore(PriceListRepository.OptimizedReader beforePricesReader)
		{
			foreach (var record in editor.Records.Where(rec => !rec.IsEmptyRecord))
			{
				var beforeItems = beforePricesReader.GetPricesForProduct(record.ProductSizeKey);
				if (beforeItems != null)
				{
					record.ApplyPricesBefore(beforeItems);
					record.ApplyTaxCategoriesBefore(beforeItems);
				}
			}
		}

		/// <summary>
		/// Cells that are not part of the document take their included flag and tax category from
		/// the previous price list, while cells already in the document keep their edited values.
		/// </summary>
		private void ApplyIncludedForNonDocumentRecords(PriceListRepository.OptimizedReader beforePricesReader)
		{
			foreach (var record in editor.Records.Where(record => !record.IsEmptyRecord))
			{
				var beforeItems = beforePricesReader.GetPricesForProduct(record.ProductSizeKey);
				// Применяем доступность только для записей не в документе
				foreach (var depPrice in record.DepartmentPriceList.Where(dpr => dpr.IsDepartmentable && !dpr.IsInDocument))
				{
					PriceListItemDto beforeItem;
					// Departments that have no previous price item are skipped.
					if (!beforeItems.TryGetValue(depPrice.Department, out beforeItem)) continue;
					depPrice.ApplyIncluded(beforeItem.Included, false);
					depPrice.ApplyTaxCategory(beforeItem.TaxCategory.Value, beforeItem.TaxCategory.Enabled, false);
				}
			}
		}

		/// <summary>
		/// Both flags default to true; AddProducts refreshes only the previous repository and
		/// GetNotInPriceProducts only the current one.
		/// </summary>
		private void UpdatePriceRepositories(bool current = true, bool previous = true)
		{
			var schedule = editor.GetSchedule();

			if (current)
			{
				priceListRepository.Update(editor.GetDateAppliedFrom(), schedule);
			}

			if (previous)
			{
				priceListBeforeRepository.Update(editor.GetDateAppliedFrom(), schedule);
			}
		}

		/// <summary>
		/// Lets ApplyUpdatesPricesFromServer use the markup, last-sale or nomenclature source
		/// interchangeably; the IEnumerable-parameter methods fit because HashSet converts to
		/// IEnumerable.
		/// </summary>
		private delegate IDictionary<ProductSizeKey, Dictionary<DepartmentEntity, decimal>> GetNewPricesDelegate(
			HashSet<ProductSizeKey> products, DateTime date, ClientPriceCategory priceCategory);

		/// <summary>
		/// The constructor flag is the only difference between the two repositories. The first
		/// feeds GetNotInPriceProducts; the second feeds every "before" value and new-record price.
		/// </summary>
		private readonly PriceListRepository priceListRepository = new PriceListRepository(false);

		private readonly PriceListRepository priceListBeforeRepository = new PriceListRepository(true);

		private void CalculateButtonClicked()
		{
			CalculatePricesCommand();
		}

		/// <summary>
		/// Costs are refreshed and applied first, so the markup calculation runs on records with
		/// fresh costs. The price step still runs if the cost fetch failed.
		/// </summary>
		private void CalculatePricesCommand()
		{
			if (UpdateCostsFromServer())
				ApplyCosts();

			ApplyUpdatesPricesFromServer(GetCalculatedPricesFromServer, categoryProvider.PriceCategory);
		}

		private void ApplyUpdatesPricesFromServer(
            GetNewPricesDelegate getNewPrices, 
            ClientPriceCategory priceCategory = null)
		{
			// Distinct product sizes of non-empty records; an empty grid returns before the source
			// is called, so no dialog or service call happens.
			var products = new HashSet<ProductSizeKey>(editor.Records.Where(rec => !rec.IsEmptyRecord).Select(rec => rec.ProductSizeKey).Distinct());
			if (products.Count == 0) return;

			// A null result from a failed call or a cancelled dialog leaves records and the
			// changed flag untouched.
			var calculatedPrices = getNewPrices(products, editor.GetDateAppliedFrom(), priceCategory);
			if (calculatedPrices != null)
			{
				ApplyPricesToRecords(editor.Records, calculatedPrices, priceCategory);
				Editor.RefreshRecords();
				Editor.Changed(true);
			}
		}

        /// <summary>
        /// Records without an entry in newPrices are skipped. How the prices land, given inclusion
        /// and the category, is left to ApplyPricesIfIncluded.
        /// </summary>
        private static void ApplyPricesToRecords(IEnumerable<MenuChangeRecord> menuRecs, IDictionary<ProductSizeKey, Dictionary<DepartmentEntity, decimal>> newPrices, ClientPriceCategory priceCategory)
		{
            foreach (var rec in menuRecs.Where(rec => !rec.IsEmptyRecord))
			{
			    if (!newPrices.TryGetValue(rec.ProductSizeKey, out var prices)) 
                    continue;

                rec.ApplyPricesIfIncluded(priceCategory, prices);
			}
		}

		/// <summary>
		/// Returns null when the pricing options dialog is cancelled or the calculation fails;
		/// otherwise it returns the department prices keyed back to product sizes.
		/// </summary>
		private IDictionary<ProductSizeKey, Dictionary<DepartmentEntity, decimal>> GetCalculatedPricesFromServer(
			HashSet<ProductSizeKey> products, DateTime date, ClientPriceCategory priceCategory)
		{
			IDictionary<ProductSizeKey, Dictionary<DepartmentEntity, decimal>> result = null;

			var pricingOptions = new PricingOptionsDialog(PricingOptionsDialog.VisualMode.MenuChangeDocument, null);
			if (pricingOptions.ShowDialog() == DialogResult.OK)
			{
				var pricingOptionsModel = pricingOptions.Result;
				// Each product size becomes a combo key whose last two components are null.
				var markupCalculator = new ProductPricesMarkupCalculator(priceCategory, products.Select(p => new ProductSizeComboKey(p.Product, p.ProductSize, null, null)).ToList(), date, pricingOptionsModel);
				// The department list may be null, as the method name allows, and is passed to the
				// calculator as is.
				var departments = MultiDepartments.Instance.ChainOrRmsDepartmentsNullable();
				if (markupCalculator.TryCalculate(departments))
					result = markupCalculator.DepartmentProductsPrices.ToDictionary(p => p.Key.ToProductSizeKey(), p => p.Value);
			}

			return result;
		}

		private void UpdateButtonClicked()
		{
			UpdateAndApplyCosts();
		}

		private void UpdateAndApplyCosts()
		{
			if (UpdateCostsFromServer())
				ApplyCosts();
		}

		private void ApplyCosts()
		{
			ApplyCostsToRecords(editor.Records, productCosts);
			editor.RefreshRecords();
		}

		/// <summary>
		/// On success, productCosts is replaced as a whole by the reformatted costs; on failure,
		/// the previous costs stay and false tells callers to skip ApplyCosts.
		/// </summary>
		private bool UpdateCostsFromServer()
		{
			var dateAppliedFrom = editor.GetDateAppliedFrom();
			var calculatedPrices = ProductPricesMarkupCalculator.GetCostsFromServer(dateAppliedFrom);
			if (calculatedPrices != null)
			{
				productCosts = ProductPricesMarkupCalculator.ReformatCalculatedPrices(calculatedPrices).ToDictionary(p => p.Key.ToProductSizeKey(), p => p.Value);
			}

			return calculatedPrices != null;
		}

        /// <summary>
        /// Each record with a non-empty key is zeroed first, so a product missing from costs ends
        /// up with zero costs rather than stale values.
        /// </summary>
        private static void ApplyCostsToRecords(IEnumerable<MenuChangeRecord> menuRecs, IDictionary<ProductSizeKey, Dictionary<DepartmentEntity, EvaluableDecimalValue>> costs)
		{
			foreach (var rec in menuRecs)
			{
				if (rec.ProductSizeKey.IsEmpty())
					continue;

                var found = costs.TryGetValue(rec.ProductSizeKey, out var recCosts);

			    rec.ApplyZeroCosts();

			    if (found)
			        rec.ApplyCosts(recCosts);
			}
		}

		/// <summary>
		/// Метод, который преобразует записи документа в записи для их добавления в DataGridView редактора документа MenuChangesDocumentEditor,
		/// - Применяет зал для каждой записи документа,
		/// - Созтадет листинг (для каждого зала) уже учтнных блюд в документе в колонку зала
		/// </summary>
		protected IEnumerable<MenuChangeRecord> GetRecordsByDocument()
		{
			// приведение позиций в ТТК в порядок
			Document.Items.Sort();

			// группируем позиции документа по номенклатурной позиции, чтобы позиции с одного документа показывались в одной строке
			var itemsByProduct = new Dictionary<ProductSizeKey, ICollection<TreeMenuChangeDocumentItem>>();
			// After sorting, the first loop records each product size once in order of first
			// appearance and the second loop groups the items. Example: items A/dep1, B/dep1,
			// A/dep2 give record A with two items and then record B with one. Because the method
			// is an iterator, the sort and grouping run only when the result is enumerated.
			var listItemsByProduct = new List<ProductSizeKey>(); // список id продуктов с без повторений

			foreach (TreeMenuChangeDocumentItem docItem in Document.Items)
			{
				var product = docItem.ProductSizeKey;
				// для каждой номенклатурной позиции создаем запись для группирования
				if (!itemsByProduct.ContainsKey(product))
				{
					itemsByProduct.Add(product, new List<TreeMenuChangeDocumentItem>());
					listItemsByProduct.Add(product);
				}
			}

			foreach (TreeMenuChangeDocumentItem docItem in Document.Items)
			{
				itemsByProduct[docItem.ProductSizeKey].Add(docItem);
			}

			foreach (var product in listItemsByProduct)
			{
				yield return MenuChangeRecordFactory.Create(product, itemsByProduct[product], categoryProvider);
			}
		}

		/// <summary>
		/// Проверяет, подходит ли дата текущего документа к существующим в составе выбранного расписания
		/// и не существует ли уже документов, введенных на ту же дату
		/// </summary>
		/// <returns></returns>
		protected bool CheckSameDayDocuments()
		{
			// Only processed documents are checked; others pass at once.
			if (document.Status != DocumentStatus.PROCESSED) return true;
			var allDocs = GetIncomingDocumentsRecords();
			var sameDayDocs = FilterDocumentRecords(allDocs);

			if (sameDayDocs.Any() && Document.DeletePreviousMenu.GetValueOrFakeDefault())
			{
				// Shows the error and then moves focus to the applied-from date through the
				// callback.
				ShowErrorMessage(Resources.ErrorMenuChangeDocAlreadyExists, editor.SetFocusOnppliedFromDate);
				return false;
			}
			var sameProducts = GetSameProducts(sameDayDocs).ToList();
			if (sameProducts.Any())
			{
				var date = document.DateIncoming;
				using (var errorSameDayDocuments = new ErrorSameDayDocuments(date.Date, sameProducts))
				{
					errorSameDayDocuments.ShowDialog();
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Проверяет, повторяются ли продукты в Document и в sameDocs. Повторяющиеся продукты собираются в коллекцию HashSet<Product> SameProducts,
		/// которая будет показана в предупредительном окошке во время сохранения документа. Проверка осущевствляется, только если:
		/// - id схем продуктов у sameDayDoc и у Document одинаковы
		/// - пересекается не пустое множество департаментов в позиции
		/// </summary>
		private IEnumerable<Product> GetSameProducts(IEnumerable<AbstractDocumentListRecord> filteredDocs)
		{
			// Each candidate document is fetched by id. Its products are compared only when both
			// schedules are null or both have the same id; the XOR clause rejects the case where
			// exactly one of them is null.
			var productSet = new HashSet<Product>();
			// get sameday document by id
			foreach (var record in filteredDocs)
			{
				var getDocumentCall = new AsyncCallHelper<AbstractDocument>();
				// The result is used only when the call succeeds and returns a
				// TreeMenuChangeDocument.
				if (getDocumentCall.Call(ServiceClientFactory.DocumentService.GetDocument(DocumentType.MENU_CHANGE, record.DocumentID.GetValueOrFakeDefault()))
					&& getDocumentCall.Value is TreeMenuChangeDocument sameDayDoc)
				{
					// check if schema id of current document and same-day document are equal
					if (!((Document.Schedule == null) ^ (sameDayDoc.Schedule == null)) &&
						(Document.Schedule == null || sameDayDoc.Schedule == null ||
						Document.Schedule.Id.GetValueOrFakeDefault() == sameDayDoc.Schedule.Id.GetValueOrFakeDefault()))
					{
						// find same products in each document
						var sameProductsDeps = Document.Items
							.ToList()
							.Where(i => sameDayDoc.Items
								.Exists(j => Equals(i.Product, j.Product) && i.Departments.Select(dep => dep.Id)
									.Intersect(j.Departments.Select(dep => dep.Id)).Any()))
							.Select(i => i.Product)
							.Distinct()
							.ToList();
						// add products to productSet if they aren't there already
						productSet.AddRange(sameProductsDeps);
					}
				}
			}
			// The set lists a product found in several same-day documents only once. Products
			// match by Product alone, ignoring size, and only when their department id sets
			// overlap.
			return productSet;
		}

		/// <summary>
		/// Возвращает записи приходных накладной/документов изменения меню по дате документа(те же, что уже содержатся
		/// в расписании). Отсеиваются записи неподтвержденных и удаленных документов, также не рассматривается текущий документ.
		/// </summary>
		/// <param name="documents"></param>
		/// <returns></returns>
		private IEnumerable<AbstractDocumentListRecord> FilterDocumentRecords(IEnumerable<AbstractDocumentListRecord> documents)
		{
			// Keeps processed, non-deleted records other than the current document whose date
			// exactly equals the document's Date.
			return documents.Where(rec => 
            rec.Processed &&
			!rec.Deleted &&
			!rec.DocumentID.GetValueOrFakeDefault().Equals(Document.Id) &&
			rec.Date.GetValueOrFakeDefault() == document.Date);
		}

		/// <summary>
		/// The range starts and ends on the same day; a failed call returns null.
		/// </summary>
		private IEnumerable<AbstractDocumentListRecord> GetIncomingDocumentsRecords()
		{
		    var call = new AsyncCallHelper<List<AbstractDocumentListRecord>>();
			if (call.Call(ServiceClientFactory.DocumentService.GetIncomingDocumentsRecords(Document.DateIncoming.Date,
				Document.DateIncoming.Date, DocumentType.MENU_CHANGE)))
				return call.Value;
			return null;
		}

		/// <summary>
		/// Выполняет проверку на то, что все блюда имеют в своем счете цех. 
		/// Если на счете блюда нет цеха, то выводится окно для его выбора
		/// </summary>
		/// <returns></returns>
		protected bool CheckWithoutCookingPlaceProducts()
		{
			// Collects each product without a cooking place once, then asks the user to pick one.
			var prodSet = new HashSet<Product>();
			foreach (var item in Document.Items)
			{
				var product = item.Product;
				if (!product.HasCookingPlace)
				{
					if (!prodSet.Contains(product))
						prodSet.Add(item.Product);
				}
			}
			if (prodSet.Count > 0)
			{
				var selectCookingPlace = new SelectCookingPlace(prodSet);
				// Only Cancel blocks saving; any other dialog result lets it continue.
				if (selectCookingPlace.ShowDialog() == DialogResult.Cancel)
				{
					// документ не сохраняем, если не выбран ципех
					return false;
				}
            }
            return true;
		}

		/// <summary>
		/// Применить изменения, внесенные в records, в документ
		/// </summary>
		/// <param name="records"></param>
		protected void ApplyItemsChangesToDocument(IReadOnlyCollection<MenuChangeRecord> records)
		{
			// A read-only document is left unchanged. Otherwise, departments in scope that the
			// user may edit are stripped from existing items and rebuilt from the records, so
			// departments outside that scope keep their items as they were.
			if (editor.IsDocumentReadonly)
				return;

			foreach (var item in Document.Items)
			{
				// Example: an item on dep1 (editable) and dep2 (not assigned to the user) keeps
				// only dep2; an item on dep1 alone loses all departments and is removed below.
				item.Departments.RemoveWhere(department => MultiDepartments.Instance.ChainOrRmsDepartments.Contains(department) && IsAllowEditMenuFor(department));
			}
			Document.Items.RemoveAll(item => item.Departments.IsEmpty());

			// num gives each non-empty record its row position. Dictionary.Add throws if two
			// non-empty records share a product size key.
			var num = 0;
			var productPositions = new Dictionary<ProductSizeKey, int>();
			foreach (var record in records.Where(record => !record.IsEmptyRecord))
			{
				productPositions.Add(record.ProductSizeKey, num++);
				foreach (var priceList in record.DepartmentPriceList.Where(rec =>
					rec.Department != null && rec.IsDepartmentable && rec.IsInDocument &&
					MultiDepartments.Instance.ChainOrRmsDepartments.Contains(rec.Department) &&
					IsAllowEditMenuFor(rec.Department)))
				{
					// One item per included, editable department cell in the document; Num 0 is a
					// placeholder set during merging.
					var item = new TreeMenuChangeDocumentItem(GuidGenerator.Next(), Document, 0,
						record.ProductSizeKey.Product, record.ProductSizeKey.ProductSize,
						priceList.Included, priceList.Price, 
                        new CachedSwitchable<TaxCategory>(priceList.IsTaxCategoryEnabled, priceList.TaxCategory),
						null)
					{
						ContainerId = record.Barcode != null ? record.Barcode.BarcodeContainer.GetContainerIdOrDefault() : Guid.Empty,
						IsDishOfDay = priceList.IsDishOfDay,
						IsFlyerProgram = priceList.IsFlyerProgram
					};
					item.Departments.Add(priceList.Department);
					item.PricesForCategories.Clear();
					item.IncludeForCategories.Clear();
					item.IncludeForCategories.AddRange(priceList.CategoryIncludes);
					// Only category prices whose category is marked included are kept; a category
					// missing from IncludeForCategories counts as excluded because TryGetValue
					// leaves include false.
					item.PricesForCategories.AddRange(
						priceList.CategoryPrices.Where(
							categoryPrice =>
							{
								bool include;
								item.IncludeForCategories.TryGetValue(categoryPrice.Key, out include);
								return include;
							}));
					Document.Items.Add(item);
				}
			}

			// схлопываем позиции, у которых одинаковые не зависящие от департаментов данные
			var identicalItemsGroups = new Dictionary<TreeMenuChangeDocumentItemMerged,
																	List<TreeMenuChangeDocumentItem>>();
			// Items whose merged keys compare equal are grouped so that identical data across
			// departments becomes one item listing all of those departments.
			Document.Items.ForEach(item =>
			{
				var curKey = new TreeMenuChangeDocumentItemMerged(item);
				if (!identicalItemsGroups.ContainsKey(curKey))
				{
					identicalItemsGroups.Add(curKey, new List<TreeMenuChangeDocumentItem>());
				}
				identicalItemsGroups[curKey].Add(item);
			});
			var documentItems = new List<TreeMenuChangeDocumentItem>();
			foreach (var identicalItems in identicalItemsGroups.Values)
			{
				if (identicalItems.Count > 1)
				{
					for (var i = 1; i < identicalItems.Count; i++)
					{
						identicalItems[0].Departments.AddRange(identicalItems[i].Departments);
					}
				}
				// The first item of each group survives and gets the row position of its product
				// size.
				var document = identicalItems[0];
				int m;
				// Items whose product is no longer in the grid, such as ones kept for out-of-scope
				// departments, are numbered after the last row. Example: rows A and B get 0 and 1,
				// and a kept item C gets 2.
				document.Num = productPositions.TryGetValue(identicalItems[0].ProductSizeKey, out m) ? m : num++;
				documentItems.Add(identicalItems[0]);
			}
            Document.Items.Clear();
            Document.Items.AddRange(documentItems);
		}

		protected static IEnumerable<MenuChangeRecord> SelectCorrectRecords(IEnumerable<MenuChangeRecord> records)
		{
			return records.Where(IsCorrectRecord);
		}

		/// <summary>
		/// A record is correct unless it is null or included without a price. Example: included
		/// with a null Price is dropped; not included with a null Price is kept.
		/// </summary>
		private static bool IsCorrectRecord(MenuChangeRecord rec)
		{
			return rec != null && !(rec.Included && !rec.Price.HasValue);
		}

		/// <summary>
		/// Included department cells, excluding empty and parent rows, copied into a list.
		/// </summary>
		private IEnumerable<DepartmentPriceRecord> GetCheckedDepartmentPriceRecord()
		{
			return
				Editor.Records.SelectMany(rec => rec.DepartmentPriceList.Where(item => !item.IsEmptyRecord && item.Included && !item.IsParentRecord),
					(rec, departmentPrice) => departmentPrice).ToList();
		}

		/// <summary>
		/// True when both dictionaries have the same key set, regardless of values. Example:
		/// {k1,k2} and {k2,k1} match; {k1,k2} and {k1} do not.
		/// </summary>
		private static bool SameKeys<TKey, TValue>(Dictionary<TKey, TValue> dict1, Dictionary<TKey, TValue> dict2)
		{
			var keyCollection1 = dict1.Keys;
			var keyCollection2 = dict2.Keys;
			return
				keyCollection1.Except(keyCollection2).IsEmpty() &&
				keyCollection2.Except(keyCollection1).IsEmpty();
		}

		/// <summary>
		/// No price category is passed, so the chosen source receives null as the category.
		/// </summary>
		public void FillPriceColumn()
		{
			using (var getFillPriceKind = new FillPriceColumnDialog())
			{
				if (!getFillPriceKind.AskFillPriceKind(out var fillPriceKind))
					return;

				GetNewPricesDelegate getPricesDelegate;
				switch (fillPriceKind)
				{
					case FillPriceKind.LastSalePrice:
						getPricesDelegate = GetLastSalePrices;
						break;
					case FillPriceKind.NomenclaturePrice:
						getPricesDelegate = GetNomenclaturePrices;
						break;
					default:
						// Any kind other than the two handled here stops with
						// NotSupportedException.
						throw new NotSupportedException("Unsupported FillPriceKind: " + fillPriceKind);
				}

				ApplyUpdatesPricesFromServer(getPricesDelegate);
			}
		}

		/// <summary>
		/// Loads previous prices only for the given products, but then applies them to every
		/// non-empty record in the grid. If loading fails, nothing changes.
		/// </summary>
		public void ApplyPrices(IEnumerable<ProductSizeKey> productsToUpdatePrices)
		{
			if (priceListBeforeRepository.LoadPricesForProducts(
				productsToUpdatePrices,
				GetAllDepartments()))
			{
				var beforePricesReader = priceListBeforeRepository.GetOptimizedReader();

				ApplyPricesBefore(beforePricesReader);
				ApplyIncludedForNonDocumentRecords(beforePricesReader);
			}
		}

		/// <summary>
		/// Загрузка документа (или нового создание если documentId был равен Guid.Empty)
		/// </summary>
		public void LoadData()
		{
			// If loading fails, the document field keeps its previous value.
			if (documentId != Guid.Empty)
			{
				var loadDocumentCall = new AsyncCallHelper<AbstractDocument>(editor);
				if (loadDocumentCall.Call(ServiceClientFactory.DocumentService.GetDocument(type, documentId)))
				{
					document = loadDocumentCall.Value;
				}
			}
			else
			{
				documentId = Guid.NewGuid();
				// The default date is one day after the one CreateNewDocument set.
				document = CreateNewDocument(DocumentNumbers.NextDocumentNumber(type));
				// По умолчанию дата документа - следующий день.
				document.DateIncoming = document.DateIncoming.AddDays(1d);
			}
			// The copy is taken before the editor is filled, so it reflects the state as loaded.
			SetDocumentSavedCopy(document);
			UpdateEditorByController();
		}

		/// <summary>
		/// The subclass pair that copies values between the document and the editor; saving calls
		/// UpdateControllerByEditor first, and loading ends with UpdateEditorByController.
		/// </summary>
		public abstract void UpdateControllerByEditor();

		public abstract void UpdateEditorByController();

		/// <summary>
		/// Сохранение документа
		/// </summary>
		public bool SaveDocument()
		{
			// обновляем контроллер из редактора
			UpdateControllerByEditor();

			// выполняем проверки перед сохранением
			if (!ValidateDocument()) return false;

			// Saves with document-number validation against docNumEditor. A status change from the
			// saved copy is then sent to the service synchronously as a delete or an undelete.
			if (DocumentHelper.SaveOrUpdateDocumentWithNumberValidation(editor, document, docNumEditor))
			{
				if (StatusOfDocumentSavedCopy != document.Status)
				{
					if (document.Status == DocumentStatus.DELETED)
					{
						ServiceClientFactory.DocumentService.DeleteIncomingDocument(documentId, type).CallSync();
					}
					else
					{
						ServiceClientFactory.DocumentService.UnDeleteIncomingDocument(documentId, type).CallSync();
					}
				}

				// After a successful save, every department cell's Changed flag is reset so that
				// later edits are tracked from a clean state.
				editor.Records.SelectMany(record => record.DepartmentPriceList).ForEach(priceList => priceList.Changed = false);
				return true;
			}

			return false;
		}

		/// <summary>
		/// Выполняет различные проверки перед сохрананием докуменнта
		/// 1. Инсталирован ли БДЭ
		/// </summary>
		/// <returns></returns>
		protected virtual bool ValidateDocument()
		{
			// The check runs only when Config.IsBdeInstalled is set. If any modifier item is being
			// included, a warning is shown, and any answer other than Yes cancels the save.
			if (Config.IsBdeInstalled)
			{
				var checkContainerOff = true;
				var changeDoc = document as TreeMenuChangeDocument;
				if (changeDoc != null)
				{
					foreach (var item in changeDoc.Items)
					{
						if (item.Product.Type == ProductType.MODIFIER && item.Including)
						{
							checkContainerOff = false;
							break;
						}
					}
				}
				if (!checkContainerOff)
				{
					if (DialogResult.Yes != GuiUtil.ShowWarningMessage(editor,
							Resources.BraviNiaWarning.NormalizeNewLines(), false))
						return false;
				}
			}
			return true;
		}

		/// <summary>
		/// The message box is modal, so the callback runs after the user closes it.
		/// </summary>
		protected void ShowErrorMessage(string text, GuiUtil.Runnable runnable)
		{
			GuiUtil.ShowMessageBox(editor, text, Brarovo.GuiCommon.Properties.Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
			runnable();
		}

		/// <summary>
		/// Same steps as the end of LoadData, for a document that is already in memory.
		/// </summary>
		public void LoadDocument(AbstractDocument document)
		{
			this.document = document;
			SetDocumentSavedCopy(document);
			UpdateEditorByController();
		}

		/// <summary>
		/// Добавить к редактируемому документу блюда
		/// Вызывается при нажатии в экране Номенклатура кнопки "Доставить накладную" или
		/// выборе из контекстного меню продукта в дереве меню пункта "Доставить накладную",
		/// при выборе файла с данными в мастере импорта счетов из файла и добавлении из накладной
		/// на доставке.
		/// </summary>
		/// <param name="productList">Список блюд, полученный из меню/импортированных данных</param>
		public void AddProducts(ICollection<Product> productList)
		{
			// Each product is expanded into all its sizes and added without inclusion.
			var productsWithSizes = productList
				.SelectMany(product => product.WithSizes())
				.ToList();

			AddProducts(productsWithSizes, false);
		}

		public void AddProducts(ICollection<ProductSizeKey> productList, bool include)
		{
			// With a single department selected, products not visible there are dropped first.
			var department = MultiDepartments.Instance.ChainOrRmsSingleDepartment;
			if (department != null)
			{
				// В ресторане показываем только те блюда, которые проходят фильтрацию в положении меню ресторана
				productList = productList
					.Where(p => p.Product.IsVisibleFor(department))
					.ToArray();
			}

			// Only the previous-price repository is refreshed. New records take both current and
			// previous prices and taxes from it, and nothing is added if loading fails.
			UpdatePriceRepositories(false);
			var departments = GetAllDepartments();
			if (priceListBeforeRepository.LoadPricesForProducts(productList, departments))
			{
				var beforePricesReader = priceListBeforeRepository.GetOptimizedReader();

				foreach (var product in productList)
				{
					var record = MenuChangeRecordFactory.Create(product, categoryProvider);
					var pricesBefore = beforePricesReader.GetPricesForProduct(product);

					record.ApplyPrices(pricesBefore);
					record.ApplyPricesBefore(pricesBefore);
					record.ApplyTaxCategories(pricesBefore);
					record.ApplyTaxCategoriesBefore(pricesBefore);

					if (include)
					{
						if (VisualConfiguration.INSTANCE.IsRMS)
						{
							record.ApplyIncluded(include);
						}
						else
						{
							//для сети блюда будут включены в каждый департамент
							foreach (var depPrice in record.DepartmentPriceList)
							{
								depPrice.ApplyIncluded(include);
							}
						}
					}
					Editor.Records.Add(record);
				}
				Editor.AddEmptyRow();
				Editor.Changed(true);
			}
		}

		/// <summary>
		/// Lists, per product size, the departments where it is not in the current price list.
		/// Example: departments D1, D2, D3 with D1 included and D2 excluded give D2 and D3.
		/// Products present everywhere are omitted.
		/// </summary>
		public Dictionary<ProductSizeKey, IEnumerable<DepartmentEntity>> GetNotInPriceProducts(IEnumerable<ProductSizeKey> productList)
		{
			var result = new Dictionary<ProductSizeKey, IEnumerable<DepartmentEntity>>();
			var department = MultiDepartments.Instance.ChainOrRmsSingleDepartment;
			if (department != null)
			{
				productList = productList.Where(p => p.Product.IsVisibleFor(department));
			}
			UpdatePriceRepositories(true, false);
			var departments = GetAllDepartments();
			if (priceListRepository.LoadPricesForProducts(productList, departments))
			{
				var pricesReader = priceListRepository.GetOptimizedReader();
				foreach (var product in productList)
				{
					var prices = pricesReader.GetPricesForProduct(product);
					// Departments with an item marked not included.
					var notInPriceProducts = prices.Where(p => !p.Value.Included).Select(p => p.Key).ToList();
					if (prices.Keys.Count != departments.Count)
					{
						notInPriceProducts.AddRange(departments.Except(prices.Keys));
					}
					if (notInPriceProducts.Any())
					{
						result.Add(product, notInPriceProducts);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Returns the single selected department if there is one; otherwise in chain mode the
		/// departments the user may edit; otherwise an empty list.
		/// </summary>
		public static List<DepartmentEntity> GetAllDepartments()
		{
			var result = new List<DepartmentEntity>();
			// Если выбран ресторан, загружаем только его, иначе - все рестораны
			var department = MultiDepartments.Instance.ChainOrRmsSingleDepartment;
			if (department != null)
			{
				result.Add(department);
			}
			else if (VisualConfiguration.INSTANCE.IsChain)
			{
				result.AddRange(MultiDepartments.Instance.ChainDepartments.Where(IsAllowEditMenuFor));
			}
			return result;
		}
		
		/// <summary>
		/// Пересчет цен и себестоимости для данной блюда, в данном заведении (для блюда в records)
		/// </summary>
		public void UserChangedProductsInRecords(ICollection<MenuChangeRecord> records)
		{
			// Only the previous-price repository is refreshed; a failed load returns without
			// changing any record.
			var products = records.Select(record => record.ProductSizeKey).ToArray();

			UpdatePriceRepositories(false);
			var departments = GetAllDepartments();
			var pricesBeforeProducts = priceListBeforeRepository.GetPricesForProducts(products, departments);
			if (pricesBeforeProducts == null)
			{
				return;
			}

			foreach (var record in records)
			{
				var product = record.ProductSizeKey;
				// The indexer expects an entry for every product passed in; a missing key would
				// throw.
				var pricesBefore = pricesBeforeProducts[product];

				record.ApplyPrices(pricesBefore);
				record.ApplyPricesBefore(pricesBefore);
				record.ApplyTaxCategories(pricesBefore);
				record.ApplyTaxCategoriesBefore(pricesBefore);

				Dictionary<DepartmentEntity, EvaluableDecimalValue> recCosts;
				// Costs are reapplied only when cached costs exist for the product; otherwise the
				// record's current costs stay.
				if (productCosts != null && productCosts.TryGetValue(product, out recCosts))
				{
					//производим перерасчет если получили данные с сервера
					record.ApplyZeroCosts();
					record.ApplyCosts(recCosts);
				}
			}
		}

		public void UserChangedProductInRecord(MenuChangeRecord record)
		{
			UserChangedProductsInRecords(new[] {record});
		}

		public void IncludeOnlyRecordsOfDepartment(DepartmentEntity depEntity)
		{
			// Метод для удобства массовая доступность
			foreach (var rec in Editor.Records)
			{
				rec.IncludeInDepartment(depEntity);
			}
		}

		public void IncludeAll()
		{
			// Метод для удобства массовая доступность
			foreach (var rec in Editor.Records)
			{
				rec.IncludeInAllDepartments();
			}
		}

		public void InvokeCalculateForCategoryCommand()
		{
			// Nothing happens when no department cell is included.
			var candidate = GetCheckedDepartmentPriceRecord();
			if (candidate.IsEmpty()) return;

			// Base prices of the included cells keyed by department, product and size; Price.Value
			// requires every such cell to have a price.
			var prices = candidate.ToDictionary(rec => new PriceListItemKey(rec.Department, rec.ProductSizeKey.Product,
				rec.ProductSizeKey.ProductSize, null), rec => rec.Price.Value);
			using (var dialog = new PricingStrategyParamsDialog(Editor.PriceCategory))
			{
				if (dialog.ShowDialog(MainFormInstance.MainForm) != DialogResult.OK)
					return;
				var pricingStrategy = dialog.Result;
				var callHelper = new AsyncCallHelper<Dictionary<PriceListItemKey, decimal>>();
				if (!callHelper.Call(ServiceClientFactory.PricingService.CalculatePricesForCategory(
					prices, pricingStrategy)))
				{
					return;
				}

				var result = callHelper.Value;
				// Example: keys {k1,k2} sent and only {k1} returned means an error is shown and no
				// record is changed.
				if (!SameKeys(prices, result))
				{
					GuiUtil.ShowErrorMessage(Editor, Resources
						.BaseMenuChangesDocumentControllerInternalErrorDuringPricingForClientPriceCategory);
					return;
				}

				var sourceRecords = candidate.ToDictionary(rec => new PriceListItemKey(rec.Department, rec.ProductSizeKey.Product,
					rec.ProductSizeKey.ProductSize, null));
				foreach (var item in result)
				{
					// Each returned price is written to the category price of the cell it was
					// calculated from.
					sourceRecords[item.Key].CategoryPrice = item.Value;
				}
				if (result.Any())
				{
					Editor.Changed(true);
					Editor.RefreshRecords();
				}
			}
		}

		public static bool IsAllowEditMenuFor(DepartmentEntity department)
		{
			// When limiting is off or not yet known, every department is editable; otherwise only
			// departments assigned to the current user are.
			return !LimitMenuRightsByDepartments || department.IsAssignedToCurrentUser;
		}

		/// <summary>
		/// Passes through to the loaded document.
		/// </summary>
		public string DocumentFullCaption => document.DocumentFullCaption;
	}
}
