/*
 * Supports the outgoing EGAIS invoice form with record editing, validation of the header and rows,
 * waybill API version choice and the list of BRegId choices per row. The `records` collection is
 * the grid's source: adding or deleting a row always ends in `RefreshRecordsNumbers`, and focus is
 * then placed by a record's `Num`. `UpdatePriceLists` builds an inventory report for the shipper
 * and fills the store and shop transaction lists. `FillAllBRegIdCompletions`,
 * `UpdateCompletionBRegIdDataModel` and `UpdateBRegId` then combine those lists with
 * `fakeBRegIdList` to build the completion and filter it for the focused row. The `isDataUpdating`
 * flag lets renumbering suppress the focus-driven `UpdateBRegId`.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using log4net;
using Brarovo.Data;
using Brarovo.Framework.Attributes.JetBrains;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.GuiCommon.Extensions;
using Brarovo.UI.Annotations;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Controls.Completion.Models;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Processors.DataModels;
using Brarovo.UI.Egais.EgaisAppRegId;
using Brarovo.UI.Egais.InvoiceStatus;
using Brarovo.UI.Egais.Marks;
using Brarovo.UI.Egais.OrganizationReference;
using Brarovo.UI.Egais.WriteOffCode;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.Processors;
using Brarovo.UI.Properties;
using Brarovo.UI.Validation;
using Brarovo.UI.WaitIndicator;

namespace Brarovo.UI.Egais.Invoices {
	public partial class EgaisOutgoingInvoiceForm : EgaisBaseInvoiceForm {
		/// <summary>
		/// Used to log a waybill version string that cannot be parsed.
		/// </summary>
		private static readonly ILog Log = LogManager.GetLogger(typeof(EgaisOutgoingInvoiceForm));

		/// <summary>
		/// Does nothing unless the invoice is ours and editable. Either argument may be null:
		/// `ProductChanged` passes no EGAIS product info and `EgaisProductChanged` passes no
		/// product.
		/// </summary>
		private void AddNewRecord(EgaisProductInfo productInfo, Product product) {
			if (!Invoice.IsInvoiceFromMe || !Invoice.IsEditable) {
				return;
			}

			EgaisOutgoingInvoiceItem invoiceItem = new EgaisOutgoingInvoiceItem(Guid.NewGuid(), productInfo, null, string.Empty);
			EgaisInvoiceFormRecord item = new EgaisInvoiceFormRecord(invoiceItem, productInfo) {
				ProductInfo = productInfo,
				Product = product
			};
			records.Add(item);
			UpdateChangedState(true);
			// Renumbering must come first because focus is set by `Num - 1`. With three existing
			// rows, the new last record gets `Num` 4 and row index 3 is focused.
			RefreshRecordsNumbers();

			gridView.SetFocusedRow(records.Last().Num - 1);
		}

		/// <summary>
		///     Обновляет нумерацию строк.
		/// </summary>
		private void RefreshRecordsNumbers() {
			gridView.BeginDataUpdate();
			// While this flag is set, `UpdateBRegId` returns at once, so focus changes caused by
			// renumbering do not rebuild the BRegId filter.
			isDataUpdating = true;
			try {
				// Only our own invoices are renumbered 1, 2, 3 in list order; other invoices keep
				// the numbers they already carry.
				if ((Invoice != null) && Invoice.IsInvoiceFromMe) {
					int i = 1;
					foreach (EgaisInvoiceFormRecord item in records) {
						item.Num = i++;
					}
				}
			} finally {
				isDataUpdating = false;
				gridView.EndDataUpdate();
			}
		}

		private void DeleteSelectedRecords() {
			// The selection is copied into a list before anything is removed from `records`.
			var rowsToDelete = gridView.GetSelectedRecords<EgaisInvoiceFormRecord>().ToList();
			gridView.BeginDataUpdate();
			try {
				// The changed flag is raised only when something was selected. An empty list still
				// goes to `Remove`.
				if (!rowsToDelete.IsEmpty()) {
					UpdateChangedState(true);
				}

				records.Remove(rowsToDelete);
			}
			finally {
				gridView.EndDataUpdate();
				// Renumbering sits in `finally`, so it runs even if removal throws.
				RefreshRecordsNumbers();
			}
		}

		private bool ValidateContols() {
			// The checks run in a fixed order and stop at the first failure, focusing the control
			// that must be corrected.
			if (WbDate == null) {
				GuiUtil.ShowErrorMessage(this, Resources.WbDateIsRequiredErrorMessage);
				dateEditWbDate.Focus();
				return false;
			}

			if (ShippingDate == null) {
				GuiUtil.ShowErrorMessage(this, Resources.ShippingDateIsRequiredErrorMessage);
				dateEditShippingDateTime.Focus();
				return false;
			}

			if (egaisFsRarIdComboBoxShipper.FsRarId.IsNullOrWhiteSpace()) {
				ShowSenderIsNullError();
				return false;
			}

			// At this point an FsRarId is entered but `Sender` is null, which is reported as no
			// organization matching it. The popup is opened so another shipper can be chosen.
			if (Sender == null) {
				GuiUtil.ShowErrorMessage(this, Resources.EgaisOrganizationWithFsRarIdNotFound);
				egaisFsRarIdComboBoxShipper.Focus();
				egaisFsRarIdComboBoxShipper.ShowPopup();
				return false;
			}

			if (Recipient == null) {
				GuiUtil.ShowErrorMessage(this, Resources.RecipientIsRequiredErrorMessage);
				completionRecipient.Focus();
				completionRecipient.ShowPopup();
				return false;
			}

			return true;
		}

		private void ShowSenderIsNullError() {
			GuiUtil.ShowErrorMessage(this, Resources.ShipperIsRequiredErrorMessage);
			egaisFsRarIdComboBoxShipper.Focus();
		}

		private bool ValidateRecords() {
			// Only rows with an EGAIS alc code must carry a `PrevBRegId`; rows without an alc code
			// pass.
			if (records.Any(record => !record.EgaisAlcCode.IsNullOrWhiteSpace() && record.PrevBRegId.IsNullOrWhiteSpace())) {
				GuiUtil.ShowErrorMessage(this, Resources.EgaisOutgoingInvoiceFormPrevBRegIdIsEmptyErrorMessage);
				return false;
			}

			return true;
		}

		private void SetMinDateForDateEdits() {
			// The department picked through the shipper combo is copied to the invoice before the
			// open period is read from it.
			if (egaisFsRarIdComboBoxShipper.DepartmentId != null) {
				Invoice.DepartmentId = egaisFsRarIdComboBoxShipper.DepartmentId.Value;
			}
			if (Invoice.Department != null) {
				DateTime? min = ClosePeriodUtil.GetOpenPeriodDateForCurrentUser(Invoice.Department);
				// With no open period date, the existing minimum dates are left unchanged.
				if (min != null) {
					dateEditWbDate.Properties.MinValue = min.Value;
					dateEditShippingDateTime.Properties.MinValue = min.Value;
				}
			}
		}

		/// <summary>
		/// An unparsable version string falls back to `EgaisApiVersion.LatestVersion`. The warning
		/// is logged and shown only once per form, guarded by
		/// `WbVersionNotSupportedMessageWasShown`.
		/// </summary>
		private EgaisApiVersion GetParsedOrLatestWbVersion(string wbVersion) {
			EgaisApiVersion parsedVersion = EgaisApiVersion.ParseNullable(wbVersion);
			if (parsedVersion != null) {
				return parsedVersion;
			}

			EgaisApiVersion latestVersion = EgaisApiVersion.LatestVersion;
			if (!WbVersionNotSupportedMessageWasShown) {
				Log.WarnFormat("Failed to parse versionWb: {0}, using latest known version", wbVersion);
				GuiUtil.ShowWarningMessage(this, string.Format(Resources.EgaisOutgoingInvoiceForm_WaybillVersionIsNotSupported, wbVersion, latestVersion), true);
				WbVersionNotSupportedMessageWasShown = true;
			}

			return latestVersion;
		}

		/// <summary>
		/// The version is chosen in order. With no invoice, the latest version is used. For an
		/// invoice not from us, a cached `defaultVersion` wins, then the shipper organization's
		/// `VersionWb` matched by `ClientRegId`. For our own invoice, the recipient's version wins
		/// over the sender's. In every other case the latest version is used.
		/// </summary>
		private EgaisApiVersion GetDefaultInvoiceVersion() {
			if (Invoice == null) {
				return EgaisApiVersion.LatestVersion;
			}

			if (!Invoice.IsInvoiceFromMe) {
				if (defaultVersion != null) {
					return defaultVersion;
				}

				// The organization list is fetched lazily, and fetched again on each call while it
				// remains empty.
				if (egaisOrganizations.IsEmpty()) {
					egaisOrganizations = EgaisDocumentHelper.GetOrganizations().ToList();
				}

				var egaisOrganizationEntity = egaisOrganizations.FirstOrDefault(org => org.ClientRegId == Invoice.ShipperInfo.ClientRegId);

				if (egaisOrganizationEntity != null) {
					return GetParsedOrLatestWbVersion(egaisOrganizationEntity.VersionWb);
				}

				return EgaisApiVersion.LatestVersion;
			}

			if (Recipient?.VersionWb != null) {
				return GetParsedOrLatestWbVersion(Recipient.VersionWb);
			}

			if (Sender?.VersionWb != null) {
				return GetParsedOrLatestWbVersion(Sender.VersionWb);
			}

			return EgaisApiVersion.LatestVersion;
		}

		/// <summary>
		/// A row counts as empty when it has no item or its alc code is blank.
		/// </summary>
		private bool IsEmptyRow(int rowHandle) {
			var item = gridView.GetRow<EgaisAbstractDocumentItem>(rowHandle);
			return item == null || string.IsNullOrWhiteSpace(item.EgaisAlcCode);
		}

		private void SetToolTipForSendButton() {
			// Unsaved changes take priority over every other hint. Otherwise the message from
			// `IsReadyToSend` becomes the hint, and an empty message turns screen tips off.
			if (isChanged) {
				barButtonItemSend.Hint = Resources.EgaisOutgoingInvoiceFormDocumentMustBeSavedToolTip;
				barButtonItemSend.Manager.ShowScreenTipsInMenus = true;
			} else {
				string message;
				Invoice.IsReadyToSend(out message);

				if (message.IsNullOrWhiteSpace()) {
					barButtonItemSend.Manager.ShowScreenTipsInMenus = false;
				} else {
					barButtonItemSend.Manager.ShowScreenTipsInMenus = true;
					barButtonItemSend.Hint = message;
				}
			}
		}

		/// <summary>
		/// Returns null when the asynchronous save call does not succeed. `enableWarnings` is
		/// passed straight to the call helper.
		/// </summary>
		private EgaisInvoiceSaveResult SaveInvoiceToServer(EgaisOutgoingInvoice invoice, bool enableWarnings) {
			EgaisInvoiceSaveResult result = null;
			var asyncServiceCall = ServiceClientFactory.EgaisOutgoingInvoicesService.SaveEgaisOutgoingInvoice(invoice);
			AsyncCallHelper<EgaisInvoiceSaveResult> asyncCallHelper = new AsyncCallHelper<EgaisInvoiceSaveResult>();
			if (asyncCallHelper.Call(
					asyncServiceCall, enableWarnings)) {
				result = asyncCallHelper.Value;
			}
			return result;
		}

		/// <summary>
		/// Focuses the column and opens its editor. The dropdown is opened only when that editor is
		/// a `BrarovoCompletion`.
		/// </summary>
		private void ShowPopupForRepositoryItem(DevExpress.XtraGrid.Columns.GridColumn column) {
			gridView.FocusedColumn = column;
			gridView.ShowEditor();
			BrarovoCompletion completion = gridView.ActiveEditor as BrarovoCompletion;
			if (completion != null) {
				completion.ShowPopup();
			}
		}

		private void ProductChanged(object sender) {
			var itemForm = gridView.GetFocusedRow<EgaisInvoiceFormRecord>();
			// No focused record means the value was typed into the grid's new-row line, so a
			// record is created from it. The value may be a `ProductNumCompletionData` wrapper or
			// a bare `Product`, and the cursor then moves on to the EGAIS product column.
			if (itemForm == null) {
				var completion = sender as BrarovoCompletion;
				if (completion == null) {
					return;
				}

				var productData = completion.EditValue as ProductNumCompletionData;

				if (productData != null) {
					AddNewRecord(null, productData.Product);
				} else {
					AddNewRecord(null, completion.EditValue as Product);
				}

				ShowPopupForRepositoryItem(columnEgaisProduct);
			}
			// Commits the edited value whether or not a record was created.
			gridView.PostEditor();
		}

		private void EgaisProductChanged(object sender) {
			var itemForm = gridView.GetFocusedRow<EgaisInvoiceFormRecord>();
			if (itemForm == null) {
				var completion = sender as BrarovoCompletion;
				if (completion == null) {
					return;
				}
				// The new record is focused by `AddNewRecord`, so it is read back here. It can
				// still be null when the invoice is not editable.
				AddNewRecord(completion.EditValue as EgaisProductInfo, null);
				itemForm = gridView.GetFocusedRow<EgaisInvoiceFormRecord>();
			}
			gridView.PostEditor();
			if (itemForm == null) {
				return;
			}

			// A container is assigned only when the row already has a product and has no container
			// yet.
			if ((itemForm.Product != null) && (itemForm.Container == null)) {
				itemForm.Container = GetSuitableContainer(itemForm);
			}

			// Without a loaded inventory report there are no BRegId choices, so the transaction is
			// not cleared and no popup is opened.
			if (report == null) {
				return;
			}

			gridView.BeginDataUpdate();

			try {
				// The chosen transaction is cleared because the BRegId choices are filtered by alc
				// code, which may just have changed.
				itemForm.TransactionBRegId = null;
			} finally {
				gridView.EndDataUpdate();
			}

			ShowPopupForRepositoryItem(columnPrevBRegId);
		}

		private void SetEditableForSecondaryColumns(bool isEditable) {
			// These columns keep their own edit settings; every other grid column is switched
			// together.
			var primaryColumns = new List<BrarovoBandedGridColumn> {
		   columnEgaisAlcCode,
				columnEgaisProduct,
				columnProductNum,
				columnProduct,
				columnNum
			};
			foreach (var column in gridView.Columns.Except(primaryColumns)) {
				column.OptionsColumn.AllowEdit = isEditable;
			}
		}

		private void UpdatePriceLists() {
			// Both transaction lists are cleared first, so an early return leaves them empty
			// rather than holding a previous shipper's data.
			egaisStoreTransactions.Clear();
			egaisShopTransactions.Clear();
			if ((WbDate == null) || egaisFsRarIdComboBoxShipper.FsRarId.IsNullOrWhiteSpace()) {
				return;
			}

			// The report covers the day after the waybill date. For a waybill dated the 10th, both
			// the start and end are midnight of the 11th.
			DateTime reportDate = dateEditWbDate.DateTime.Date.AddDays(1);
			string fsRarId = egaisFsRarIdComboBoxShipper.FsRarId;
			report = EgaisDocumentHelper.BuildInventortyReport(fsRarId, reportDate, reportDate);
			// `report` stays null in this case, which `EgaisProductChanged` checks before offering
			// BRegId choices.
			if (report == null) {
				return;
			}

			egaisStoreTransactions = EgaisDocumentHelper.GetEgaisTransactions(fsRarId, () => report.EgaisIncomesStoreRemain);
			egaisShopTransactions = EgaisDocumentHelper.GetEgaisTransactions(fsRarId, () => report.EgaisIncomesShopRemain);

			gridView.BeginDataUpdate();
			try {
				FillAllBRegIdCompletions();
				UpdateCompletionBRegIdDataModel();
				completionBRegId.RefreshCompletion();
				UpdateBRegId();
			} finally {
				gridView.EndDataUpdate();
			}
		}

		private void UpdateBRegId() {
			// Skipped while `RefreshRecordsNumbers` is running.
			if (isDataUpdating) {
				return;
			}

			var record = gridView.GetFocusedRow<EgaisInvoiceFormRecord>();
			// The BRegId editor is locked, with no add button, when there is no focused record,
			// the record has no alc code, or the invoice is not ours.
			if (record == null || record.EgaisAlcCode.IsNullOrWhiteSpace() || !Invoice.IsInvoiceFromMe) {
				completionBRegId.ReadOnly = true;
				completionBRegId.ShowAddButton = false;
				return;
			}

			if (!completionBRegId.ShowAddButton) {
				completionBRegId.ShowAddButton = true;
			}

			completionBRegId.ReadOnly = false;
			// Old filters are cleared first so they do not pile up on each focus change. The new
			// filter limits choices to transactions with the focused row's alc code.
			completionBRegId.DataModel.HardFilters.Clear();
			completionBRegId.DataModel.AddHardFilter(trans => EgaisBRegIdHardFilter(record.EgaisAlcCode, trans as EgaisTransactionPart));
		}

		private bool EgaisBRegIdHardFilter(string egaisAlcCode, EgaisTransactionPart transaction) {
			return egaisAlcCode == transaction.Key.AlcCode;
		}

		private void UpdateBraratroProductCompletionFilters() {
			if (completionProduct.DataModel == null) {
				return;
			}

			// Both models' filters are cleared before the product filters are added again, so
			// repeated calls do not stack them.
			completionProduct.DataModel.HardFilters.Clear();
			completionProductNum.DataModel.HardFilters.Clear();
			completionProductNum.DataModel.AddHardFilter(ProductCodeHardFilter);
			completionProduct.DataModel.AddHardFilter(ProductHardFilter);
		}

		private IEnumerable<EgaisTransactionPart> GetActualBRegIds() {
			var actualBRegIds = new List<EgaisTransactionPart>();
			// Store remains come before shop remains, and only entries with a non-blank BRegId are
			// kept. Duplicates between the two lists are not removed.
			actualBRegIds.AddRange(egaisStoreTransactions.Where(transaction => !transaction.Key.BRegId.IsNullOrWhiteSpace()));
			actualBRegIds.AddRange(egaisShopTransactions.Where(transaction => !transaction.Key.BRegId.IsNullOrWhiteSpace()));
			return actualBRegIds;
		}

		private IEnumerable<EgaisTransactionPart> GetAllBRegIds() {
			var allBRegIds = GetActualBRegIds().ToList();
			// Real transactions come first, so a `FirstOrDefault` search over this list prefers
			// them to fake ones.
			allBRegIds.AddRange(fakeBRegIdList);
			return allBRegIds;
		}

		private void ConvertAllIncomingItemsIntoOutgoing() {
			// Only invoices created from another document carry incoming items to convert.
			if (!Invoice.isCreatedFromDocument) {
				return;
			}

			foreach (EgaisInvoiceFormRecord record in records) {
				ConvertSingleIncomingItemIntoOutgoing(record);
			}
		}

		private void SetColorForRecipientControl() {
			// Error when no recipient is set and warning when the recipient's INN differs from the
			// sender's. Success otherwise, including when no sender is set yet.
			ValidationResultType resultType = Recipient == null
				? ValidationResultType.Error
				: (Sender != null) && (Recipient.Inn != Sender.Inn)
					? ValidationResultType.Warning
					: ValidationResultType.Success;
			configUiExecutor.SetControlBackColor(completionRecipient, resultType);
		}

		private void ConvertSingleIncomingItemIntoOutgoing(EgaisInvoiceFormRecord record) {
			if (record == null) {
				return;
			}

			var incomingItem = record.InvoiceItem as EgaisIncomingInvoiceItem;
			if (incomingItem == null) {
				return;
			}

			// The actual amount is preferred over the declared one: Amount 10 with ActualAmount 8
			// gives 8. A null actual amount falls back to Amount.
			decimal? amount = incomingItem.ActualAmount ?? incomingItem.Amount;
			// The incoming item is replaced by an outgoing copy with a new Guid. Its marks are
			// reduced to confirmed boxes, and the unconfirmed list is cleared.
			record.InvoiceItem = new EgaisOutgoingInvoiceItem(Guid.NewGuid(), incomingItem.Num, record.InvoiceItem.AmountUnit,
				incomingItem.ContainerId, incomingItem.ProductInfo, incomingItem.PackId, incomingItem.Party,
				incomingItem.ARegId, incomingItem.BRegId, incomingItem.OriginalClient) {
				Amount = amount,
				AmountInPrimaryUnit = incomingItem.AmountInPrimaryUnit,
				Price = incomingItem.Price,
				Product = incomingItem.Product,
				ProductNum = incomingItem.ProductNum,
				MarksByBox = EgaisMarkHelper.GetConfiremedMarkBoxes(incomingItem.MarksByBox, incomingItem.MarksNotConfirmed),
				MarksNotConfirmed = null
			};
		}

		private void MakePrevBregIdFromBRegIdForAllRecords() {
			// Like the conversion above, this applies only to invoices created from a document.
			if (!Invoice.isCreatedFromDocument) {
				return;
			}

			foreach (EgaisInvoiceFormRecord record in records) {
				record.MakePrevBRegIdFromBRegId();
			}
		}

		private void FillAllBRegIdCompletions() {
			foreach (EgaisInvoiceFormRecord record in records) {
				FillSingleBRegIdCompletion(record);
			}
		}

		private void FillSingleBRegIdCompletion(EgaisInvoiceFormRecord record) {
			// Records without a `PrevBRegId` are left untouched.
			if (record == null || record.PrevBRegId.IsNullOrWhiteSpace()) {
				return;
			}

			// A fake entry equal to the record's current transaction is dropped once a real
			// transaction with the same key exists.
			if (fakeBRegIdList.Any(transact => BRegIdenticalPredicate(record.TransactionBRegId, transact)) &&
				GetActualBRegIds().Any(transact => BRegIdenticalPredicate(record.TransactionBRegId, transact))) {
				fakeBRegIdList.RemoveAll(transact => BRegIdenticalPredicate(record.TransactionBRegId, transact));
			}

			// The lookup matches by BRegId alone; a real transaction wins over a fake one because
			// of list order.
			var existingTransaction = GetAllBRegIds().FirstOrDefault(transact => transact.Key.BRegId == record.PrevBRegId);
			if (existingTransaction != null) {
				record.TransactionBRegId = existingTransaction;
				return;
			}

			// When nothing matches, a fake transaction is built from the row's alc code, `ARegId`
			// and `PrevBRegId`. It is kept in `fakeBRegIdList`, so later lookups reuse it and it
			// shows in the completion.
			var fakeKey = new EgaisTransactionPartKey(string.Empty, record.EgaisAlcCode, record.ARegId, record.PrevBRegId);
			var fakeTransaction = EgaisTransactionPart.CreateFakeTransaction(fakeKey);
			record.TransactionBRegId = fakeTransaction;
			fakeBRegIdList.Add(fakeTransaction);
		}

		/// <summary>
		/// Null transactions or keys never match. Otherwise two transactions match only when
		/// BRegId, ARegId and AlcCode are all equal.
		/// </summary>
		private static bool BRegIdenticalPredicate(EgaisTransactionPart firstTransaction, EgaisTransactionPart secondTransaction) {
			if (firstTransaction == null || firstTransaction.Key == null || secondTransaction == null || secondTransaction.Key == null) {
				return false;
			}

			return firstTransaction.Key.BRegId == secondTransaction.Key.BRegId &&
				firstTransaction.Key.ARegId == secondTransaction.Key.ARegId &&
				firstTransaction.Key.AlcCode == secondTransaction.Key.AlcCode;
		}

		private void UpdateCompletionBRegIdDataModel() {
			// The completion model is rebuilt from real plus fake transactions, and the focused
			// row's filter is then applied to the new model.
			completionBRegId.DataModel = BrarovoCompletionModels.INSTANCE.CreateEgaisBRegIdModel(GetAllBRegIds(), true);
			UpdateBRegId();
		}

		private decimal GetApropriateVolume(EgaisInvoiceFormRecord record) {
			// Volume is the amount by status times capacity: 12 units of 0.5 give 6. Unknown
			// capacity gives zero.
			decimal? capacity = GetActualCapacity(record);
			if (capacity == null) {
				return decimal.Zero;
			}

			return record.InvoiceItem.ApropriateAmountByStatus * capacity.Value;
		}

		private static MeasureUnit GetUnit(EgaisInvoiceFormRecord record) {
			if ((record.Product != null) && (record.Product.MainUnit != null)) {
				return record.Product.MainUnit;
			}

			// Without a product or main unit, a unit with an empty name and code is returned.
			return new MeasureUnit {
				NameLocal = string.Empty,
				Code = string.Empty
			};
		}

		private static decimal GetWeight(EgaisInvoiceFormRecord record) {
			if (record.Product == null) {
				return decimal.Zero;
			}

			// Weight is rounded to three places away from zero: 3 × 0.3335 = 1.0005 becomes 1.001.
			// No product gives zero.
			return Math.Round(record.InvoiceItem.ApropriateAmountByStatus * record.Product.UnitWeightMultiplier, 3, MidpointRounding.AwayFromZero);
		}

		private string GetCountryTwoLettersCodeFromReference(string countryNumericCode) {
			var countries = EntityManager.INSTANCE.GetAllNotDeleted<SourceNature>();
			// The country is looked up by its numeric code among non-deleted entries; no match
			// gives an empty string.
			var country = countries.FirstOrDefault(c => c.Code == countryNumericCode);
			if (country == null) {
				return string.Empty;
			}

			return country.TwoLettersCode;
		}

		public void ShowErrorCountryDoesNotExistInReference(string egaisCountryCode) {
			GuiUtil.ShowErrorMessage(this, string.Format(Resources.EgaisProducerCountryCodeNotFoundInReferenceErrorMessage, egaisCountryCode));
		}

		private bool CheckSavedBeforePrint() {
			// Printing is allowed only when both parties are set and nothing is unsaved; otherwise
			// the save-first error is shown.
			if ((Recipient != null) && (Sender != null) && !isChanged) {
				return true;
			}
			PrintTemplateProvider.ShowSaveBeforePrintErrorMessage(this);
			return false;
		}

		private bool ConfirmOrganizationCardOpening(string message) {
			// Returns true only for a Yes answer.
			return GuiUtil.ShowConfirmationDialog(this, message, GuiCommon.Properties.Resources.ContinueOperationActionCaption) == DialogResult.Yes;
		}

		private bool ShowOranizationCardWithCorrectLicenseCheck(EgaisOrganizationEntity organization) {
			return EgaisOrganizationCardView.ShowDialog(this, organization, false);
		}
	}
}
