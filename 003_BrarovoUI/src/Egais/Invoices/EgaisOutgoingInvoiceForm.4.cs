/*
 * Turns the outgoing invoice's rows into printable documents, decides which rows break validation
 * rules, and responds to clipboard, header-field and grid-cell edits. Each print method first
 * requires the invoice to be saved. It then maps the rows to template items and builds header
 * properties from Sender and Recipient. Finally it passes a container, together with the isChanged
 * flag, to PrintTemplateProvider. Most validation predicates only report a problem while
 * Invoice.IsEditable is true. The event handlers tint a control by its validation result, skip
 * price-list refreshes while isDataUpdating is set, and mark the form changed through
 * UpdateChangedState.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Collections;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Common.Text;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using BrarovoGridClipboard = Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard;
using Brarovo.UI.Common.Controls.BrarovoGrid.ColumnHeaderEditors;
using Brarovo.UI.Common.Controls.BrarovoGrid.RepositoryItems;
using Brarovo.UI.Common.Dialogs;
// using Brarovo.UI.Common.Resources; -- names no namespace of the client (declaring one would hide the "Resources" classes from "Resources." names in Brarovo.UI.Common)
using Brarovo.UI.Egais.Invoices.Forms.ProductSearch;
using Brarovo.UI.Egais.Rests;
using Brarovo.UI.Egais.Utils;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Documents.EgaisInvoiceWayBill;
using Brarovo.UI.PrintTemplates.Documents.InvoiceBill;
using Brarovo.UI.PrintTemplates.Documents.T1;
using Brarovo.UI.PrintTemplates.Documents.Torg12;
using Brarovo.UI.PrintTemplates.Documents.Torg13;
using Brarovo.UI.PrintTemplates.src;
using Brarovo.UI.PrintTemplates.StiSubreports;
using Brarovo.UI.PrintTemplates.Utils;
using Brarovo.UI.Properties;
using Brarovo.UI.Utils;
using Brarovo.UI.Validation;

namespace Brarovo.UI.Egais.Invoices
{
	public partial class EgaisOutgoingInvoiceForm : EgaisBaseInvoiceForm
	{
		#region Prints

		private void PrintTorg12()
		{
			// Printing stops here unless CheckSavedBeforePrint returns true. All five print
			// methods below begin with this same check.
			if (!CheckSavedBeforePrint())
				return;

			var records = new List<Torg12TemplateItem>();
			// Only rows with an alc code are printed; rows where it is null or blank are skipped.
			var preparedRecords = this.records.Where(rec => !rec.EgaisAlcCode.IsNullOrWhiteSpace()).ToList();
			// When no row qualifies, one item numbered 1 with empty strings and zero amounts is
			// added, so the report gets a blank line instead of an empty item list.
			if (preparedRecords.IsEmpty())
			{
				records.Add(
					new Torg12TemplateItem(
						1, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, decimal.Zero,
						decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero,
						decimal.Zero, decimal.Zero));
			}
			else
			{
				foreach (var item in preparedRecords)
				{
					string containerName = item.Container != null ? item.Container.Name : string.Empty;
					// The status-dependent row sum is treated as the VAT-inclusive total. The next
					// line derives its net part from it.
					decimal resultSum = Invoice.GetSumForItemByStatus(item.InvoiceItem);
					// This removes VAT from the gross sum. For example, resultSum 120 with
					// VatPercent 20 gives 100 * 120 / 120 = 100, and the VAT column then gets 120
					// - 100 = 20 after WeightRound to 2 digits. The net value itself is passed on
					// unrounded.
					decimal sumWithoutTax = 100 * resultSum / (100 + item.VatPercent);
					// The alc code is split into 5-character lines for the printed column; a code
					// shorter than 15 characters throws here, while the preceding filter only
					// excludes null or blank codes.
					string egaisAlcCodePrepared = item.EgaisAlcCode.Substring(0, 5) + "\n" +
												  item.EgaisAlcCode.Substring(5, 5) + "\n" +
												  item.EgaisAlcCode.Substring(10, 5) + "\n" +
												  item.EgaisAlcCode.Substring(15);
					// GetActualCapacity(item).Value is read directly, so that helper must return a
					// value for every printed row.
					records.Add(
						new Torg12TemplateItem(
							item.Num,
							item.EgaisProductFullName,
							egaisAlcCodePrepared,
							GetUnit(item).NameLocal,
							GetUnit(item).Code,
							containerName,
							GetActualCapacity(item).Value,
							item.InvoiceItem.ApropriateAmountByStatus,
							GetWeight(item),
							GetApropriateVolume(item),
							item.Price,
							sumWithoutTax,
							item.VatPercent,
							DecimalUtils.WeightRound(resultSum - sumWithoutTax, 2),
							resultSum));
				}
			}

			// A missing department prints as an empty string. The string.Empty arguments leave
			// those header slots blank.
			var props = new Torg12TemplateProperties(PrintTemplateHeaderSettingsHelper.Create(Sender),
				PrintTemplateHeaderSettingsHelper.Create(Recipient),
				Invoice.Department == null ? string.Empty : Invoice.Department.NameLocal,
				DocumentNumber,
				WbDate,
				Invoice.DocumentSum,
				CompanySetup.INSTANCE.AccountantName,
				string.Empty,
				Invoice.Comment,
				string.Empty
			);

			// isChanged travels with the data into the container; every container built in this
			// region receives the same flag.
			var container = new Torg12TemplateContainer(props, records, isChanged);
			PrintTemplateProvider.Instance.ShowReport(container, false);
		}

		/// <summary>
		/// Builds a Torg-13 report from the rows that have an alc code. Unlike Torg-12, it adds no
		/// placeholder item when nothing qualifies, and the alc code is printed unsplit.
		/// </summary>
		private void PrintTorg13()
		{
			if (!CheckSavedBeforePrint())
				return;

			var records = new List<Torg13TemplateItem>();
			foreach (var rec in this.records.Where(rec => !rec.EgaisAlcCode.IsNullOrWhiteSpace()))
			{
				decimal apropriateAmount = rec.InvoiceItem.ApropriateAmountByStatus;
				decimal resultSum = Invoice.GetSumForItemByStatus(rec.InvoiceItem);
				var item = new Torg13TemplateItem(
					rec.EgaisProductFullName,
					rec.EgaisAlcCode,
					string.Empty,
					GetUnit(rec).NameLocal,
					GetUnit(rec).Code,
					GetActualCapacity(rec).Value,
					apropriateAmount,
					GetWeight(rec),
					GetApropriateVolume(rec),
					rec.Price,
					resultSum);
				records.Add(item);
			}

			// Invoice.WbDate.Value requires the waybill date to be set; a null date throws
			// InvalidOperationException at this point.
			var props = new Torg13TemplateProperties(PrintTemplateHeaderSettingsHelper.Create(Sender), DocumentNumber,
				Invoice.WbDate.Value, Recipient.FullName, Invoice.DocumentSum.CreateCurrencyStr());

			var container = new Torg13TemplateContainer(props, records, isChanged);
			PrintTemplateProvider.Instance.ShowReport(container, false);
		}

		/// <summary>
		/// Builds an invoice bill from the rows that have an alc code. It shows each row's net sum
		/// and VAT as in Torg-12, and adds the producer country as both the EGAIS code and its
		/// two-letter reference code.
		/// </summary>
		private void PrintInvoiceBill()
		{
			if (!CheckSavedBeforePrint())
				return;

			var records = new List<InvoiceBillTemplateItem>();
			foreach (var rec in this.records.Where(rec => !rec.EgaisAlcCode.IsNullOrWhiteSpace()))
			{
				string countryCodeTwoLetters = GetCountryTwoLettersCodeFromReference(rec.ProducerCountryCodeFromEgais);
				// The first row whose producer country has no two-letter code in the reference
				// shows an error and ends the whole print. Items collected before it are
				// discarded.
				if (countryCodeTwoLetters.IsNullOrWhiteSpace())
				{
					ShowErrorCountryDoesNotExistInReference(rec.ProducerCountryCodeFromEgais);
					return;
				}

				decimal resultSum = Invoice.GetSumForItemByStatus(rec.InvoiceItem);
				decimal sumWithoutTax = 100 * resultSum / (100 + rec.VatPercent);

				var item = new InvoiceBillTemplateItem
				{
					Name = rec.EgaisProductFullName,
					Unit = GetUnit(rec).NameLocal,
					UnitCode = GetUnit(rec).Code,
					Amount = rec.InvoiceItem.ApropriateAmountByStatus,
					SumPrice = sumWithoutTax,
					Acciz = string.Empty,
					FinalPrice = resultSum,
					CountryCode = rec.ProducerCountryCodeFromEgais,
					Country = countryCodeTwoLetters,
					DeclarationNumber = string.Empty,
					NdsPrice = DecimalUtils.WeightRound(resultSum - sumWithoutTax, 2)
				};
				item.SetPriceAndNdsPercent(rec.Price, rec.VatPercent);
				records.Add(item);
			}

			// The number of collected items is passed to the header properties alongside the
			// parties and document number.
			var props = InvoiceReportHelper.GetInvoiceBillTemplateProperties(DocumentNumber, WbDate,
				PrintTemplateHeaderSettingsHelper.Create(Sender), PrintTemplateHeaderSettingsHelper.Create(Recipient),
				records.Count);

			var container = new InvoiceBillTemplateContainer(props, records, isChanged);
			PrintTemplateProvider.Instance.ShowReport(container, false);
		}

		/// <summary>
		/// Builds one waybill sheet per row with an alc code and shows all of them together as a
		/// single accumulated report.
		/// </summary>
		private void PrintTtn()
		{
			if (!CheckSavedBeforePrint())
				return;

			// организация-отправитель
			if (Sender.LicenseNumberPrintText.IsNullOrWhiteSpace())
			{
				// Because of short-circuit order, the organization card opens only after the user
				// confirms. Printing stops if the user declines, or if the card closes without
				// passing its license check.
				if (!ConfirmOrganizationCardOpening(Resources.EgaisSenderOrganizationLicenseMissingMessage) ||
				    !ShowOranizationCardWithCorrectLicenseCheck(Sender))
					return;
			}

			// организация-получатель
			if (Recipient.LicenseNumberPrintText.IsNullOrWhiteSpace())
			{
				// The recipient's license goes through the same confirm-and-check step as the
				// sender's. A failure here also cancels printing.
				if (!ConfirmOrganizationCardOpening(Resources.EgaisRecipientOrganizationLicenseMissingMessage) ||
				    !ShowOranizationCardWithCorrectLicenseCheck(Recipient))
					return;
			}

			// If the recipient's country has no two-letter code in the reference, an error message
			// is shown and nothing is printed.
			string countryCode = GetCountryTwoLettersCodeFromReference(Recipient.Address.Country);
			if (countryCode.IsNullOrWhiteSpace())
			{
				ShowErrorCountryDoesNotExistInReference(Recipient.Address.Country);
				return;
			}

			string sellerCountryCode = GetCountryTwoLettersCodeFromReference(Sender.Address.Country);
			if (sellerCountryCode.IsNullOrWhiteSpace())
			{
				ShowErrorCountryDoesNotExistInReference(Sender.Address.Country);
			}

			var containers = new List<PrintTemplateContainer>();
			// Rows without an alc code produce no sheet. Each remaining row gets its own sheet,
			// which repeats the full seller and recipient headers.
			foreach (var record in this.records)
			{
				if (!record.EgaisAlcCode.IsNullOrWhiteSpace())
				{
					// INN and KPP are joined as "{0}/ {1}", so 123 and 456 print as "123/ 456".
					// ShippingDate.Value requires the shipping date to be set.
					var props = new EgaisInvoiceWayBillTemplateProperties
					{
						Recipient = Recipient.FullName,
						RecipientAddress = Recipient.Address.ToString(),
						RecipientLicense = Recipient.LicenseNumberPrintText,
						RecipientCountryCode = countryCode,
						RecipientInnKpp = string.Format("{0}/ {1}", Recipient.Inn, Recipient.Kpp),

						Seller = Sender.FullName,
						SellerAddress = Sender.Address.ToString(),
						SellerLicense = Sender.LicenseNumberPrintText,
						SellerCountryCode = sellerCountryCode,
						SellerInnKpp = string.Format("{0}/ {1}", Sender.Inn, Sender.Kpp),

						ProductName = record.EgaisProductFullName,
						ProductAmount = string.Format(
							Resources.PrintTTNProductAmountFormatString,
							GetApropriateVolume(record) / 10,
							record.InvoiceItem.ApropriateAmountByStatus),

						WayBillNumber = Invoice.WbNumber,
						ShippingDate = Invoice.ShippingDate.Value
					};

					var printTemplateContainer = new EgaisInvoiceWayBillTemplateContainer(props, isChanged);
					containers.Add(printTemplateContainer);
				}
			}

			// The user chooses the subreport settings in a dialog before the combined report of
			// all waybill sheets is shown.
			StiSubreportSettings subreportSettings = StiSubreportUtil.ShowSubreportSettingsDialog(this);
			var container = new AccumulatorPrintTemplateContainer(containers, isChanged, subreportSettings);
			PrintTemplateProvider.Instance.ShowReport(container, false);
		}

		/// <summary>
		/// Unlike the other item-level prints, this one includes every row whether or not it has an
		/// alc code, and makes no net/VAT split.
		/// </summary>
		private void PrintT1()
		{
			if (!CheckSavedBeforePrint())
				return;

			var records = new List<T1TemplateItem>();
			foreach (var item in this.records)
			{
				string containerName = item.Container != null ? item.Container.Name : string.Empty;
				decimal resultSum = Invoice.GetSumForItemByStatus(item.InvoiceItem);
				var record = new T1TemplateItem(item.Num, item.EgaisProductFullName, item.EgaisAlcCode,
					GetUnit(item).NameLocal, GetApropriateVolume(item),
					containerName,
					item.InvoiceItem.ApropriateAmountByStatus, item.Price, resultSum);
				records.Add(record);
			}

			// The currency string of DocumentSum is supplied for two consecutive template fields.
			var props = new T1TemplateProperties(PrintTemplateHeaderSettingsHelper.Create(Sender),
				PrintTemplateHeaderSettingsHelper.Create(Recipient),
				Invoice.WbNumber, Invoice.WbDate.Value, Invoice.DocumentSum.CreateCurrencyStr(),
				Invoice.DocumentSum.CreateCurrencyStr(), string.Empty, string.Empty);

			var container = new T1TemplateContainer(props, records, isChanged);
			PrintTemplateProvider.Instance.ShowReport(container, false);
		}

		#endregion

		#region Validations

		/// <summary>
		/// Returns true only for an editable invoice of ours where both parties are set and their
		/// INN values differ. A null party yields false rather than an exception.
		/// </summary>
		private bool IsRecipinetInnNotEqualSenderInn()
		{
			return Invoice.IsInvoiceFromMe
			       && Invoice.IsEditable
			       && Sender != null
			       && Recipient != null
			       && Sender.Inn != Recipient.Inn;
		}

		/// <summary>
		/// Every predicate here with an explicit null check throws ArgumentNullException without a
		/// parameter name. This one is true for an editable returned invoice whose row amount
		/// exceeds the incoming amount, for example Amount 5 against IncomingAmount 3.
		/// </summary>
		private bool IsIncomingAmountLessThanCurrent(EgaisInvoiceFormRecord item)
		{
			if (item == null)
				throw new ArgumentNullException();

			return Invoice.IsReturnedInvoice
			       && item.Amount > item.IncomingAmount
			       && Invoice.IsEditable;
		}

		/// <summary>
		/// Flags a fractional amount on a row that has a capacity. For 2.5, subtracting Truncate
		/// leaves 0.5 &gt; 0, so it is true; 3 gives 0. For -1.5 the difference is -0.5, so it is
		/// false.
		/// </summary>
		private bool IsIncorrectPackedAmount(EgaisInvoiceFormRecord item)
		{
			if (item == null)
				throw new ArgumentNullException();

			return Invoice.IsEditable
			       && item.Capacity != null
			       && item.Amount - Math.Truncate(item.Amount) > decimal.Zero;
		}

		/// <summary>
		/// Each mark override keeps the base rule and also requires an editable invoice, so a
		/// read-only invoice never reports these mark problems.
		/// </summary>
		protected override bool IsMarksNotSupportedByVersion(EgaisInvoiceFormRecord item)
		{
			if (item == null)
				throw new ArgumentNullException();

			return Invoice.IsEditable
			       && base.IsMarksNotSupportedByVersion(item);
		}

		protected override bool IsMarkHasInvalidSymbols(EgaisInvoiceFormRecord item)
		{
			if (item == null)
				throw new ArgumentNullException();

			return base.IsMarkHasInvalidSymbols(item)
				   && Invoice.IsEditable;
		}

		protected override bool IsRecordHasDuplicatedMarks(EgaisInvoiceFormRecord item)
		{
			if (item == null)
				throw new ArgumentNullException();

			return Invoice.IsEditable
				   && base.IsRecordHasDuplicatedMarks(item);
		}

		protected override bool IsMarkSelectedInAnotherRecord(EgaisInvoiceFormRecord item)
		{
			return base.IsMarkSelectedInAnotherRecord(item)
				   && Invoice.IsEditable;
		}

		/// <summary>
		/// The base call runs first, so recordNum and markNums are filled even when the invoice is
		/// not editable and false is returned.
		/// </summary>
		protected override bool IsMarkSelectedInAnotherRecord(IEgaisRecordWithMarks item, out int recordNum, out IList<int> markNums)
		{
			return base.IsMarkSelectedInAnotherRecord(item, out recordNum, out markNums)
				   && Invoice.IsEditable;
		}

		private bool IsOutgoingEgaisProductEmpty(EgaisInvoiceFormRecord item)
		{
			if (item == null)
				throw new ArgumentNullException();

			// True when our editable invoice has a row with no alc code, meaning no EGAIS product
			// has been chosen for it.
			return Invoice.IsInvoiceFromMe
			       && item.EgaisAlcCode.IsNullOrWhiteSpace()
			       && Invoice.IsEditable;
		}

		private bool IsOutgoingBregIdNull(EgaisInvoiceFormRecord item)
		{
			if (item == null)
				throw new ArgumentNullException();

			// True when our editable invoice has a row with a blank PrevBRegId.
			return Invoice.IsInvoiceFromMe
			       && item.PrevBRegId.IsNullOrWhiteSpace()
			       && Invoice.IsEditable;
		}

		private bool IsBRegIdWithoutARegId(EgaisInvoiceFormRecord item)
		{
			if (item == null)
				throw new ArgumentNullException();

			// True when a row has a PrevBRegId but a blank ARegId on our editable invoice.
			return Invoice.IsInvoiceFromMe
			       && Invoice.IsEditable
			       && !item.PrevBRegId.IsNullOrWhiteSpace()
			       && item.ARegId.IsNullOrWhiteSpace();
		}

		private bool BRegDoesNotExist(EgaisInvoiceFormRecord item)
		{
			if (item == null)
				throw new ArgumentNullException();

			// A row counts as referring to a missing registration when its TransactionBRegId is
			// one of the entries in fakeBRegIdList.
			return Invoice.IsInvoiceFromMe
					&& fakeBRegIdList.Contains(item.TransactionBRegId)
					&& Invoice.IsEditable;
		}

		private bool IsOutgoingAmountZero(EgaisInvoiceFormRecord item)
		{
			if (item == null)
				throw new ArgumentNullException();

			return Invoice.IsInvoiceFromMe
			       && item.Amount == decimal.Zero
			       && Invoice.IsEditable;
		}

		private bool IsOutgoingAmountGreaterThanBRegIdAmount(EgaisInvoiceFormRecord item)
		{
			if (item == null)
				throw new ArgumentNullException();

			// The null test comes first so that QuantityRemain is never read from a null
			// TransactionBRegId. Entries from fakeBRegIdList are excluded, because
			// BRegDoesNotExist reports them instead.
			return item.TransactionBRegId != null
				   && !fakeBRegIdList.Contains(item.TransactionBRegId)
			       && Invoice.IsInvoiceFromMe
			       && Invoice.IsEditable
			       && item.TransactionBRegId.QuantityRemain < item.Amount;
		}

		/// <summary>
		/// This check is gated by ReadyToConfirmOrReject rather than IsEditable.
		/// </summary>
		protected override bool IsConfirmedAmountNotEqualCurrent(EgaisInvoiceFormRecord item)
		{
			return base.IsConfirmedAmountNotEqualCurrent(item)
			       && Invoice.ReadyToConfirmOrReject;
		}

		/// <summary>
		/// The mark-count mismatch is reported only when the invoice version supports marks.
		/// </summary>
		protected override bool IsMarkCountNotEqualProductAmount(EgaisInvoiceFormRecord item)
		{
			return base.IsMarkCountNotEqualProductAmount(item)
				   && IsInvoiceVersionSupportsMarks;
		}

		#endregion

		#region Event handlers

		/// <summary>
		/// Before copying, the selected grid records are passed to PrepareRecordForV2BeforeCopy.
		/// </summary>
		private void ClipboardOnBeforeCopyToClipBoard(BrarovoGridClipboard.BrarovoClipboardOperationInfo e)
		{
			IEnumerable<EgaisInvoiceFormRecord> copiedRecords = gridView.GetSelectedRecords<EgaisInvoiceFormRecord>();
			PrepareRecordForV2BeforeCopy(copiedRecords);
		}

		private void ClipboardOnAfterCopyToClipBoard(BrarovoGridClipboard.BrarovoClipboardOperationDataInfo e)
		{
			// After copying, the product info of the copied rows is reset by index, but only when
			// Invoice.Packed is set.
			if (Invoice.Packed != null)
				ResetProductInfoPackedForV1(e.DataIndexes);
		}

		/// <summary>
		/// Pasted objects that are not EgaisInvoiceFormRecord are ignored.
		/// </summary>
		private void Clipboard_AfterPasteRecord(object pastedRecord)
		{
			var pastedExtendedRecord = pastedRecord as EgaisInvoiceFormRecord;
			if (pastedExtendedRecord == null)
				return;

			gridView.BeginDataUpdate();
			try
			{
				// A pasted row with a BRegId but no PrevBRegId takes its previous id from BRegId.
				// In every other case, including when both are blank or PrevBRegId is already set,
				// BRegId is cleared.
				if (pastedExtendedRecord.PrevBRegId.IsNullOrWhiteSpace() &&
					!pastedExtendedRecord.BRegId.IsNullOrWhiteSpace())
				{
					pastedExtendedRecord.MakePrevBRegIdFromBRegId();
				}
				else
				{
					pastedExtendedRecord.BRegId = string.Empty;
				}

				// The pasted product and its BRegId are added to the completion sources, and the
				// BRegId completion is rebuilt and refreshed.
				AddItemToEgaisProductCompletion(pastedExtendedRecord.ProductInfo);
				FillSingleBRegIdCompletion(pastedExtendedRecord);
				UpdateCompletionBRegIdDataModel();
				completionBRegId.RefreshCompletion();
			}
			finally
			{
				// The finally block balances BeginDataUpdate even if an exception occurs, then
				// renumbers the rows and marks the form changed.
				gridView.EndDataUpdate();
				RefreshRecordsNumbers();
				UpdateChangedState(true);
			}
		}

		private void textEditDocumentNumber_EditValueChanged(object sender, EventArgs e)
		{
			// A blank document number tints the field as an error. The form is marked changed
			// either way.
			var result = DocumentNumber.IsNullOrWhiteSpace() ? ValidationResultType.Error : ValidationResultType.Success;
			configUiExecutor.SetControlBackColor(textEditDocumentNumber, result);
			UpdateChangedState(true);
		}

		private void dateEditWbDate_EditValueChanged(object sender, EventArgs e)
		{
			var result = !WbDate.HasValue ? ValidationResultType.Error : ValidationResultType.Success;
			configUiExecutor.SetControlBackColor(dateEditWbDate, result);

			// During programmatic loading, only the color is updated; the supplier price list and
			// the price-list-date-dependent refresh of the document are skipped.
			if (isDataUpdating)
				return;

			UpdateSupplierPriceList(PriceListDate);
			UpdateDocumentByDate(gridView, comboBoxContainer, buttonsPanelControl, PriceListDate);
		}

		private void dateEditShippingDateTime_EditValueChanged(object sender, EventArgs e)
		{
			var result = !ShippingDate.HasValue ? ValidationResultType.Error : ValidationResultType.Success;
			configUiExecutor.SetControlBackColor(dateEditShippingDateTime, result);
			// The form is marked changed before the isDataUpdating check, so this happens even
			// while data is being loaded.
			UpdateChangedState(true);

			if (isDataUpdating)
				return;

			UpdatePriceLists();
		}

		private void completionCounteragent_EditValueChanged(object sender, EventArgs e)
		{
			// No selected counteragent tints the field as an error. Outside loading, the supplier
			// price list and the price-list-date-dependent refresh are redone, as for the waybill
			// date.
			var result = Counteragent == null ? ValidationResultType.Error : ValidationResultType.Success;
			configUiExecutor.SetControlBackColor(completionCounteragent, result);

			if (isDataUpdating)
				return;

			UpdateSupplierPriceList(PriceListDate);
			UpdateDocumentByDate(gridView, comboBoxContainer, buttonsPanelControl, PriceListDate);
		}

		/// <summary>
		/// Shared handler for other editors; any edit only marks the form changed.
		/// </summary>
		private void control_EditValueChanged(object sender, EventArgs e)
		{
			UpdateChangedState(true);
		}

		private void gridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			// Works on the focused row rather than on the row reported in the event arguments.
			var item = gridView.GetFocusedRow<EgaisInvoiceFormRecord>();
			if (item == null)
				return;

			var column = e.Column;
			// Changing the product refills the container list and assigns a suitable container.
			if (column.In(columnProduct, columnProductNum))
			{
				FillContainersComboBox(comboBoxContainer, item);
				item.Container = GetSuitableContainer(item);
			}
			// Changing the supplier product reapplies the supplier price list and refills the
			// containers, without reassigning the row's container.
			if (column.In(columnSupplierProduct, columnSupplierProductNum))
			{
				item.UpdateItemBySupplierPrice(supplierPriceList);
				FillContainersComboBox(comboBoxContainer, item);
			}
			// Only a change to the actual amount recomputes the document sum label.
			if (column == columnActualAmount)
				labelSum.Text = GetDocumentSum();

			UpdateChangedState(true);
		}
		#endregion
	}
}
