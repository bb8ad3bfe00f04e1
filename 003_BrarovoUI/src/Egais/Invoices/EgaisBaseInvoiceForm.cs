/*
 * Serves as the shared base of the EGAIS invoice forms: it turns invoice items into grid records,
 * computes volume cells from amount times capacity, reloads the document from the invoices
 * service, and derives the flags and tooltips for missing products, containers and problem marks.
 * While the form lives, it listens for Product inserts and refills the container combo for the
 * focused record. Derived forms plug in the focused record, the combo, column identity and header
 * filling through virtual hooks. The supplierPriceList field, set by UpdateSupplierPriceList,
 * narrows the supplier product completion filters. For V1 invoices, PrepareRecordForV2BeforeCopy
 * swaps product infos and ResetProductInfoPackedForV1 puts them back, so the two are called in
 * that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Brarovo.Common;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.Buttons;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.DocumentManager;
// using Brarovo.Validation; -- names no namespace of the client, and nothing of it is used

using Brarovo.UI.Egais.Marks;

namespace Brarovo.UI.Egais.Invoices
{
	public partial class EgaisBaseInvoiceForm : EgaisBaseDocumentForm
	{
		protected DocumentOpenMode openMode;

		/// <summary>
		/// Grid rows. The mark duplicate checks scan this whole list, and UpdateDocumentByDate
		/// restores supplier products by index, so the list's order and count must not change
		/// during that call.
		/// </summary>
		protected readonly List<EgaisInvoiceFormRecord> records = new List<EgaisInvoiceFormRecord>();

		/// <summary>
		/// Filled by PrepareRecordForV2BeforeCopy and read by ResetProductInfoPackedForV1. It is
		/// cleared only when the next prepare starts, so a reset restores the set from the most
		/// recent prepare.
		/// </summary>
		private readonly IDictionary<EgaisInvoiceFormRecord, EgaisProductInfo> originalProductInfos = new Dictionary<EgaisInvoiceFormRecord, EgaisProductInfo>();

		/// <summary>
		/// Null when there is no counteragent or no date. While it is null,
		/// IsSuitableOuterProductPredicate skips its price list check.
		/// </summary>
		protected SupplierPriceList supplierPriceList;

		public EgaisBaseInvoiceForm()
		{
			// In the designer no global listener is registered.
			if (VsHelper.IsDesigntime)
				return;

			EntityManager.INSTANCE.AddListener<Product>(ProductEntityEventHandler);
			// Unsubscribes on dispose so the global EntityManager stops calling into a disposed
			// form.
			Disposed += (sender, args) => EntityManager.INSTANCE.RemoveListener<Product>(ProductEntityEventHandler);
		}

		protected virtual User Counteragent { get; set; }

		protected virtual DateTime? PriceListDate
		{
			// The base value is today's date with the time part dropped.
			get { return DateTime.Now.Date; }
		}

		protected virtual EgaisInvoiceFormRecord GetFocusedRecord()
		{
			return null;
		}

		protected virtual RepositoryItemComboBox GetComboBoxContainer()
		{
			return null;
		}

		protected virtual void UpdateEditableState()
		{
		}

		protected virtual void OnCustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			// Only reads are served; with a row that is not an invoice record, e.Value is left
			// untouched.
			if (!e.IsGetData)
				return;

			var invoiceRecord = e.Row as EgaisInvoiceFormRecord;
			if (invoiceRecord == null)
				return;

			// Capacity is a decimal?, so a null capacity gives a null cell value. Example: Amount
			// 12 and capacity 0.5 give a volume of 6.
			if (IsVolumeColumn(e.Column))
				e.Value = invoiceRecord.Amount * GetActualCapacity(invoiceRecord);
			else if (IsActualVolumeColumn(e.Column))
				e.Value = GetActualAmount(invoiceRecord) * GetActualCapacity(invoiceRecord);
		}

		protected virtual decimal GetActualAmount(EgaisInvoiceFormRecord record)
		{
			return record.ActualAmount;
		}

		protected virtual bool IsVolumeColumn(GridColumn column)
		{
			return false;
		}

		protected virtual bool IsActualVolumeColumn(GridColumn column)
		{
			return false;
		}

		protected override bool RefreshDocument()
		{
			// Waits on the call helper; on failure it shows an error and returns false, leaving
			// the current data unchanged.
			var getEgaisInvoiceCall = ServiceClientFactory.EgaisInvoicesService.GetEgaisInvoice(openedDocument.Id);
			var asyncCallHelper = new AsyncCallHelper<EgaisAbstractInvoice>();
			if (!asyncCallHelper.Call(getEgaisInvoiceCall))
			{
				GuiUtil.ShowErrorMessage(this, Properties.Resources.RefreshDocumentError);
				return false;
			}
			
			SetData(asyncCallHelper.Value, false);
			return true;
		}

		private void ProductEntityEventHandler(Product entity, EntityEventType eventType)
		{
			// Only inserts are handled, and only when the inserted product equals the focused
			// record's product; the container list is then rebuilt from that product.
			if (eventType != EntityEventType.INSERT)
				return;
			
			var focusedRecord = GetFocusedRecord();
			if (focusedRecord?.Product == null || !focusedRecord.Product.Equals(entity))
				return;
			
			FillContainersComboBox(GetComboBoxContainer(), focusedRecord);
		}

		protected string GetDocumentSum()
		{
			var sum = openedDocument.DocumentSum;
			// The sum is rounded to money precision, formatted with the GUI money format, and
			// followed by the currency name.
			return string.Format("{0} {1}", sum.MoneyPrecisionMoneyRound().ToString(GuiSettings.MoneyFormatString), CurrencyHelper.GuiCurrencyName);
		}

		protected string BuildServerErrorMessage(EgaisInvoiceSaveResult saveResult, User counteragent)
		{
			// Builds one text from four lists the server reports, each with a heading and one line
			// per item, separated by blank lines, with saveResult.ErrorMessage last. It returns
			// null when saveResult is null or all four lists are empty, even if ErrorMessage is
			// set. Example: a single price item to add gives its heading, "- native -> supplier
			// (container)", a blank line, then the error message.
			var hasMessage = false;

			if (saveResult == null)
				return null;

			var message = new StringBuilder();
			if (saveResult.PriceItemsToRemove.Any())
			{
				hasMessage = true;
				message.AppendLine(string.Format(Properties.Resources.EgaisDocumentFormRemovePriceListItemsNotification, counteragent));
				foreach (var priceItem in saveResult.PriceItemsToRemove)
				{
					var nativeProduct = priceItem.Value.NativeProduct;
					var supplierProduct = priceItem.Value.SupplierProduct;
					// The container is looked up on the native product by the price item's
					// ContainerId, and its Name is used directly.
					var container = nativeProduct.GetContainerById(priceItem.Value.ContainerId);
					
					message.AppendLine(string.Format("- {0} -> {1} ({2})", supplierProduct, nativeProduct, container.Name));
				}
			}

			if (saveResult.PriceItemsToAdd.Any())
			{
				hasMessage = true;
				if (message.Length > 0)
					message.AppendLine();
				message.AppendLine(string.Format(Properties.Resources.EgaisDocumentFormAddPriceListItemsNotification, counteragent));
				foreach (var priceItem in saveResult.PriceItemsToAdd)
				{
					var nativeProduct = priceItem.Value.NativeProduct;
					var supplierProduct = priceItem.Value.SupplierProduct;
					var container = nativeProduct.GetContainerById(priceItem.Value.ContainerId);

					message.AppendLine(string.Format("- {0} -> {1} ({2})", nativeProduct, supplierProduct, container.Name));
				}
			}

			if (saveResult.ProductsWithAlcCodeToRemove.Any())
			{
				hasMessage = true;
				if (message.Length > 0)
					message.AppendLine();

				message.AppendLine(Properties.Resources.EgaisDocumentFormClearEgaisAlcCodeNotification);
				foreach (var item in saveResult.ProductsWithAlcCodeToRemove)
				{
					var nativeProduct = item.Key;
					message.AppendLine(string.Format(Properties.Resources.EgaisDocumentFormClearEgaisAlcCodeNotificationItem, nativeProduct));
				}
			}

			if (saveResult.ProductsWithAlcCodeToAdd.Any())
			{
				hasMessage = true;
				if (message.Length > 0)
					message.AppendLine();
				
				message.AppendLine(Properties.Resources.EgaisDocumentFormUpdateEgaisAlcCodeNotification);
				foreach (var item in saveResult.ProductsWithAlcCodeToAdd)
				{
					var nativeProduct = item.Key;
					var egaisAlcCode = item.Value;
					message.AppendLine(string.Format(Properties.Resources.EgaisDocumentFormUpdateEgaisAlcCodeNotificationItem, nativeProduct, egaisAlcCode));
				}
			}

			if (!hasMessage)
				return null;

			// Here the builder always holds at least one section, so this blank line separates the
			// lists from the server's error message.
			if (message.Length > 0)
				message.AppendLine();

			message.AppendLine(saveResult.ErrorMessage);
			
			return message.ToString();
		}

		protected void FillContainersComboBox(RepositoryItemComboBox comboBoxContainer, EgaisInvoiceFormRecord record)
		{
			// With no record or no product it returns before clearing, so the combo keeps its
			// previous items.
			if (record == null || record.Product == null)
				return;
			
			var containers = GetContainers(record).ToList();

			comboBoxContainer.Items.Clear();
			comboBoxContainer.Items.AddRange(containers);
		}

		protected void UpdateSupplierProductFilters(EgaisInvoiceFormRecord record, ICompletionDataModel dataModelProductNum, ICompletionDataModel dataModelProduct)
		{
			if (record == null)
				return;

			// The same filter goes into both models and replaces their earlier hard filters. The
			// predicate reads the record and the current supplierPriceList each time it runs, not
			// when the filter is built.
			var filter = new CompletionDataFilter(product => string.Empty, product => IsSuitableOuterProductPredicate((Product)product, record));
			if (dataModelProductNum != null)
			{
				dataModelProductNum.HardFilters.Clear();
				dataModelProductNum.HardFilters.Add(filter);
			}
			if (dataModelProduct != null)
			{
				dataModelProduct.HardFilters.Clear();
				dataModelProduct.HardFilters.Add(filter);
			}
		}

		protected void UpdateSupplierPriceList(DateTime? date)
		{
			// The price list is requested for the date part only.
			supplierPriceList = Counteragent != null && date.HasValue
									? SupplierPriceRepository.Instance.GetPriceList(this, Counteragent, date.Value.Date)
									: null;
		}

		protected void UpdateDocumentByDate(
			BandedGridView gridView, RepositoryItemComboBox comboBoxContainer, ButtonsPanelControl buttonsPanelControl, DateTime? date)
		{
			// The container combo is refilled even while data is updating; the remaining steps are
			// skipped while isDataUpdating is set.
			var focusedRecord = gridView.GetFocusedRow<EgaisInvoiceFormRecord>();
			FillContainersComboBox(comboBoxContainer, focusedRecord);
			
			if (isDataUpdating)
				return;

			UpdateEditableState();

			// The refresh prompt appears only when both a counteragent and a date are present.
			if (Counteragent != null && date.HasValue)
			{
				FillDocumentHeader();

				var dialogResult = GuiUtil.ShowYesNoMessageBox(this, Properties.Resources.EgaisIncomingInvoiceFormRefreshSupplierProducts);
				if (dialogResult == System.Windows.Forms.DialogResult.Yes)
				{
					// Supplier products are cleared before the server call and are put back if that
					// call fails; the call helper shows the failure.
					var previousSupplierProducts = records.Select(record => record.SupplierProduct).ToList();
					records.ForEach(record => record.SupplierProduct = null);
					var updateSupplierPriceListCall = ServiceClientFactory.EgaisInvoicesService.FillSupplierProducts(
						(EgaisAbstractInvoice)openedDocument, date.Value);
					var asyncCallHelper = new AsyncCallHelper<EgaisAbstractInvoice>();
					if (asyncCallHelper.Call(updateSupplierPriceListCall))
						SetData(asyncCallHelper.Value, false);
					else
						for (var i = 0; i < records.Count; i++)
							records[i].SupplierProduct = previousSupplierProducts[i];
				}
			}

			// The document is marked changed whether or not the refresh ran or succeeded.
			UpdateChangedState(true);
		}
		
		protected virtual void FillDocumentHeader()
		{
		}

		protected decimal? GetActualCapacity(EgaisInvoiceFormRecord record)
		{
			// Returns null when the helper cannot decide whether the item is packed. A packed item
			// gets record.Capacity, which may itself be null; any other item gets a fixed 10.
			// Example: an unpacked item with amount 3 shows a volume of 30.
			var isPackedDocumentItem = EgaisDocumentHelper.IsPackedDocumentItem(record.InvoiceItem.ProductInfo, openedDocument.Packed);
			if (!isPackedDocumentItem.HasValue)
				return null;
			return isPackedDocumentItem.Value ? record.Capacity : 10m;
		}

		protected List<Container> GetContainers(EgaisInvoiceFormRecord record)
		{
			// The measure-unit container comes first, then the non-deleted ones; a record with no
			// product gives an empty list.
			var containers = new List<Container>();

			if (record.Product != null)
			{
				containers.Add(Brarovo.Data.Container.GetMeasureUnitContainer(record.Product.MainUnit));
				containers.AddRange(record.Product.NonDeletedContainers);
			}

			return containers;
		}

		protected Container GetSuitableContainer(EgaisInvoiceFormRecord record)
		{
			if (record == null || record.Product == null)
				return null;

			var egaisCapacity = GetActualCapacity(record);

			// A null capacity never equals a container Count, so in that case the measure-unit
			// container is returned.
			var suitableContainer = record.Product.NonDeletedContainers.FirstOrDefault(c => c.Count == egaisCapacity);
			return suitableContainer ?? Brarovo.Data.Container.GetMeasureUnitContainer(record.Product.MainUnit);
		}

		protected void PrepareRecordForV2BeforeCopy(IEnumerable<EgaisInvoiceFormRecord> selectedRecords)
		{
			// Only V1 invoices are touched. Each selected record with product info keeps its
			// original and gets the V2 nomenclature entry with the same alc code. If there is
			// none, it gets a deep clone whose Packed is recomputed for this document.
			if (openedDocument.VersionInvoice != EgaisApiVersion.V1)
				return;

			originalProductInfos.Clear();

			var productInfos = EgaisDocumentHelper.GetEgaisNomenclatureV2().ToArray();

			foreach (var record in selectedRecords)
			{
				var productInfo = record.ProductInfo;
				if (productInfo == null)
					continue;

				// Dictionary.Add throws if the same record appears twice in selectedRecords.
				originalProductInfos.Add(record, record.ProductInfo);
				// SingleOrDefault throws if the nomenclature holds more than one entry with this
				// alc code.
				var actualProductInfoOnV2 = productInfos.SingleOrDefault(product => product.AlcCode == productInfo.AlcCode);
				if (actualProductInfoOnV2 == null)
				{
					actualProductInfoOnV2 = productInfo.DeepClone();
					actualProductInfoOnV2.Packed =
						EgaisDocumentHelper.IsPackedDocumentItem(actualProductInfoOnV2, openedDocument.Packed);
				}
				record.ProductInfo = actualProductInfoOnV2;
				
			}
		}

		protected void ResetProductInfoPackedForV1(ICollection<int> dataIndexses)
		{
			if (openedDocument.VersionInvoice != EgaisApiVersion.V1)
				return;
			
			// Restores every record captured by the last prepare. The dictionary is not cleared,
			// so a repeated call restores the same values again.
			foreach (var pair in originalProductInfos)
				pair.Key.ProductInfo = pair.Value;
		}

		protected ICollection<EgaisInvoiceFormRecord> GetRecords(IEnumerable<AbstractExternalDocumentItem> items)
		{
			// The nomenclature is fetched once per call. Cast throws if any item is not an
			// EgaisAbstractInvoiceItem, and a record gets null product info when no entry matches
			// its alc code.
			var nomenclatureV2 = EgaisDocumentHelper.GetEgaisNomenclatureV2();
			return items
				.Cast<EgaisAbstractInvoiceItem>()
				.Select(item =>
					new EgaisInvoiceFormRecord(
						item, nomenclatureV2.SingleOrDefault(egaisProduct => egaisProduct.AlcCode == item.EgaisAlcCode)))
				.ToArray();
		}

		protected void ShowImorterInfoDialog(EgaisInvoiceFormRecord record)
		{
			// No dialog opens when the record or its importer is missing.
			if (record == null || record.Importer == null)
				return;

			EgaisAdditionalInformationDialog.ShowOrganizationInfoDialog(this, record.Importer,
				Properties.Resources.EgaisDocumentFormImporterInfoTitle);
		}

		protected void ShowProducerInfoDialog(EgaisInvoiceFormRecord record)
		{
			// No dialog opens when the record or its producer is missing.
			if (record == null || record.Producer == null)
				return;

			EgaisAdditionalInformationDialog.ShowOrganizationInfoDialog(this, record.Producer,
				Properties.Resources.EgaisDocumentFormProducerInfoTitle);
		}

		private bool IsSuitableOuterProductPredicate(Product product, EgaisInvoiceFormRecord record)
		{
			// Accepts only OUTER products. A product with a non-blank alc code must match the
			// record's code. When a price list is loaded, a product listed there passes only if at
			// least one of its items has a native product with an alcohol class; unlisted products
			// pass.
			if (product.Type != ProductType.OUTER)
				return false;

			if (!product.EgaisAlcCode.IsNullOrWhiteSpace() && product.EgaisAlcCode != record.EgaisAlcCode)
				return false;

			if (supplierPriceList == null)
				return true;

			var supplierProductItems = supplierPriceList.AllNotDeletedItems()
														.Where(item => item.SupplierProduct.Equals(product)).ToArray();
			if (!supplierProductItems.IsEmpty())
				return supplierProductItems.Any(item => item.NativeProduct.AlcoholClass != null);

			return true;
		}

		protected ToolTipControlInfo GetColumnMarksTooltip(EgaisInvoiceFormRecord record, CellToolTipInfo cellInfo)
		{
			// The checks run in priority order and the first hit wins: marks on an unsupported
			// version (warning), invalid symbols, duplicates within the record, a mark used in
			// another record, then a count mismatch (warning). It returns null when nothing
			// applies.
			if (record == null) throw new ArgumentNullException();

			if (IsMarksNotSupportedByVersion(record))
				return GetTooltipInfoData(cellInfo, Properties.Resources.EgaisInvoiceFormInvoiceVersionDoesNotSupportMarksToolTip, ToolTipIconType.Warning);
			
			if (IsMarkHasInvalidSymbols(record))
				return GetTooltipInfoData(cellInfo, Properties.Resources.EgaisMarkHasInvalidSymbolsTooltip, ToolTipIconType.Error);

			if (IsRecordHasDuplicatedMarks(record))
				return GetTooltipInfoData(cellInfo, Properties.Resources.EgaisDuplicateMarksToolTip, ToolTipIconType.Error);

			int recordNum;
			IList<int> markNums;
			if (IsMarkSelectedInAnotherRecord(record, out recordNum, out markNums))
			{
				// The helper builds the text from the other record's number and the numbers of the
				// clashing marks.
				var text = EgaisMarkHelper.DuplicateMarksGridToolTip(recordNum, markNums);
				return GetTooltipInfoData(cellInfo, text, ToolTipIconType.Error);
			}

			if (IsMarkCountNotEqualProductAmount(record))
				return GetTooltipInfoData(cellInfo, Properties.Resources.EgaisOutgoingInvoiceFormMarkCountNotEqualProductAmount, ToolTipIconType.Warning);

			return null;
		}

		protected bool IsSupplierProductRequired(EgaisInvoiceFormRecord record)
		{
			if (record == null) throw new ArgumentNullException();

			return record.SupplierProduct == null;
		}

		protected bool IsInternalProductRequired(EgaisInvoiceFormRecord record)
		{
			if (record == null) throw new ArgumentNullException();

			return record.Product == null;
		}

		protected bool IsContainerRequired(EgaisInvoiceFormRecord record)
		{
			if (record == null) throw new ArgumentNullException();

			return record.Container == null;
		}

		protected bool IsWrongContainerCapacity(EgaisInvoiceFormRecord record)
		{
			if (record == null) throw new ArgumentNullException();

			// Because decimal compared with null is never equal, a record whose actual capacity is
			// null but which has a container counts as wrong.
			return record.Container != null && (record.Container.Count != GetActualCapacity(record));
		}

		protected virtual bool IsConfirmedAmountNotEqualCurrent(EgaisInvoiceFormRecord record)
		{
			if (record == null) throw new ArgumentNullException();

			return record.ActualAmount != record.Amount;
		}

		protected bool IsIncorrectPackedActualAmount(EgaisInvoiceFormRecord item)
		{
			if (item == null) throw new ArgumentNullException();

			// Only records with a capacity are checked. Example: 2.5 leaves 0.5 and is flagged, 3
			// leaves 0 and is not, and -2.5 leaves -0.5 and is not.
			return item.Capacity.HasValue && (item.ActualAmount - Math.Truncate(item.ActualAmount)) > 0m;
		}

		protected virtual bool IsMarkCountNotEqualProductAmount(EgaisInvoiceFormRecord item)
		{
			if (item == null) throw new ArgumentNullException();

			if (IsInvoiceVersionSupportsMarks)
			{
				// Convert.ToInt32 rounds the decimal to the nearest integer, with halves going to
				// even. A mismatch never counts for beer.
				if (item.Capacity.HasValue && Convert.ToInt32(item.InvoiceItem.ApropriateAmountByStatus) != item.MarkCount)
					return !item.IsProductABeer;
			}
			return false;
		}

		protected virtual bool IsMarkSelectedInAnotherRecord(EgaisInvoiceFormRecord item)
		{
			if (item == null) throw new ArgumentNullException();

			return IsInvoiceVersionSupportsMarks && EgaisMarkHelper.IsMarkSelectedInAnotherRecord(records, item);
		}

		protected virtual bool IsMarkSelectedInAnotherRecord(IEgaisRecordWithMarks item, out int recordNum, out IList<int> markNums)
		{
			if (item == null) throw new ArgumentNullException();

			// The out values are set first because the && stops the helper call when the version
			// has no marks.
			markNums = new List<int>();
			recordNum = 0;
			return IsInvoiceVersionSupportsMarks && EgaisMarkHelper.IsMarkSelectedInAnotherRecord(records, item, out recordNum, out markNums);
		}

		protected virtual bool IsMarksNotSupportedByVersion(EgaisInvoiceFormRecord item)
		{
			if (item == null) throw new ArgumentNullException();

			// Marks that are present on an invoice version without mark support.
			return !IsInvoiceVersionSupportsMarks && item.MarkCount > 0;
		}

		protected virtual bool IsMarkHasInvalidSymbols(EgaisInvoiceFormRecord item)
		{
			if (item == null) throw new ArgumentNullException();

			if (IsInvoiceVersionSupportsMarks && item.Marks != null)
				return item.Marks.Any(mark => mark.HasInvalidSymbols);

			return false;
		}

		protected virtual bool IsRecordHasDuplicatedMarks(EgaisInvoiceFormRecord item)
		{
			if (item == null) throw new ArgumentNullException();

			if (IsInvoiceVersionSupportsMarks && item.Marks != null)
				return item.Marks.GroupBy(mark => mark.Mark).Any(group => group.Count() > 1);

			return false;
		}

		protected bool IsMarkWarning(EgaisInvoiceFormRecord item)
		{
			if (item == null) throw new ArgumentNullException();

			// A count mismatch is a warning only when no mark error is present; marks on an
			// unsupported version are always a warning.
			return (!IsMarkError(item) && IsMarkCountNotEqualProductAmount(item)) || IsMarksNotSupportedByVersion(item);
		}

		protected bool IsMarkError(EgaisInvoiceFormRecord item)
		{
			if (item == null) throw new ArgumentNullException();

			// Any one of the three error checks makes the record an error.
			return IsRecordHasDuplicatedMarks(item) || IsMarkSelectedInAnotherRecord(item) || IsMarkHasInvalidSymbols(item);
		}
	}
}
