/*
 * Configures, fills and saves the EGAIS outgoing invoice form as one part of a partial class built
 * on the base invoice form. The PrepareForm methods choose, by outgoing invoice type, which header
 * controls, grid columns and toolbar items show and how columns bind. SetDataForInvoiceFromMe
 * loads organizations, products, shipper, recipient and confirmation data into the form.
 * UpdateEditableState sets read-only flags and drop-downs from the invoice's IsEditable and
 * IsInvoiceFromMe flags. SaveDocument copies the form into the invoice through FillDocumentHeader,
 * uploads it, and handles a rejected number either by retrying or by asking the user.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Properties;

using Brarovo.Common;

namespace Brarovo.UI.Egais.Invoices
{
	/// <summary>
	/// Форма исходящей накладной ЕГАИС.
	/// </summary>
	public partial class EgaisOutgoingInvoiceForm: EgaisBaseInvoiceForm
	{
		protected override void UpdateEditableState()
		{
			// With no invoice loaded yet, the controls keep whatever state they already have.
			if (Invoice == null)
			{
				return;
			}
			
			gridView.OptionsBehavior.ReadOnly = !Invoice.IsEditable;
			// The new-item row appears only for editable invoices from me, so other invoices can
			// never gain rows, even when they are editable.
			gridView.OptionsView.NewItemRowPosition = 
				Invoice.IsEditable && Invoice.IsInvoiceFromMe ? NewItemRowPosition.Bottom : NewItemRowPosition.None;

			textEditDocumentNumber.Properties.ReadOnly =
				dateEditWbDate.Properties.ReadOnly =
				dateEditShippingDateTime.Properties.ReadOnly = 
				memoComment.Properties.ReadOnly =
				completionCounteragent.Properties.ReadOnly = 
				completionRecipient.Properties.ReadOnly =
				egaisFsRarIdComboBoxShipper.ReadOnly = !Invoice.IsEditable;
			
			completionCounteragent.Properties.ShowAddButton =
				completionCounteragent.Properties.ShowEditButton = completionRecipient.Properties.ShowAddButton = Invoice.IsEditable;
			
			dateEditWbDate.Properties.ShowDropDown = dateEditShippingDateTime.Properties.ShowDropDown =
				Invoice.IsEditable ? ShowDropDown.SingleClick : ShowDropDown.Never;

			completionCounteragent.Properties.ShowDropDown = Invoice.IsEditable ? ShowDropDown.SingleClick : ShowDropDown.Never;

			barButtonItemPaste.Enabled = barButtonItemDelete.Enabled = barButtonItemCut.Enabled = Invoice.IsEditable;

			OptionsColumn optionsColumnSupplierProductNum = columnSupplierProductNum.OptionsColumn;
			OptionsColumn optionsColumnSupplierProduct = columnSupplierProduct.OptionsColumn;
			OptionsColumn optionsColumnProductNum = columnProductNum.OptionsColumn;
			OptionsColumn optionsColumnProduct = columnProduct.OptionsColumn;
			OptionsColumn optionsColumnContainer = columnContainer.OptionsColumn;

			// A true value makes the five product columns below editable, because they receive its
			// negation. Example: an editable invoice that is not from me, with a counteragent but
			// no WbDate, gives false, so those columns stay read-only.
			bool containerReadOnly =
				Invoice.IsEditable && Counteragent != null && WbDate != null ||
				Invoice.IsInvoiceFromMe;
			optionsColumnContainer.ReadOnly =
				optionsColumnProduct.ReadOnly =
				optionsColumnProductNum.ReadOnly =
				optionsColumnSupplierProduct.ReadOnly =
				optionsColumnSupplierProductNum.ReadOnly = !containerReadOnly;

			// The previous BRegId column depends only on the invoice being from me, not on
			// IsEditable.
			columnPrevBRegId.OptionsColumn.ReadOnly = !Invoice.IsInvoiceFromMe;
		}

		/// <summary>
		/// Saves the form and returns true only when the server stored the invoice. A rejected
		/// number either retries with the server's suggestion or asks the user; the retry after the
		/// dialog result Yes returns the retry's result.
		/// </summary>
		protected override bool SaveDocument(bool closeAfter = false)
		{
			// Control validation runs only for invoices from me; other invoices go straight to the
			// upload.
			if (Invoice.IsInvoiceFromMe && !ValidateContols())
			{
				return false;
			}
		
			// The header must be copied into Invoice before the upload, because the server
			// receives Invoice and not the form.
			FillDocumentHeader();

			// The first attempt passes true; only the No answer below re-sends with false.
			var saveResult = SaveInvoiceToServer(Invoice, true);
		
			// A null result returns false without clearing NotSavedDocument or raising the update.
			if (saveResult == null)
			{
				return false;
			}
		
			if (!saveResult.InvoiceSaved)
			{
				//если была попытка сохранить документ без номера ТТН, то автоматом сохраняем с выданным номером
				if (Invoice.WbNumber.IsNullOrWhiteSpace())
				{
					// The suggested number goes into the form first and is then read back through
					// DocumentNumber. The recursive call repeats validation, header filling and
					// upload with that number.
					DocumentNumbers.ApplyDocumentNumberIfEmpty(this, saveResult.OtherSuggestedNumber);
					Invoice.WbNumber = DocumentNumber;
					return SaveDocument(closeAfter);
				}

				// Valid is true only when the server sent no error message, and the suggested
				// number is offered as the document number.
				var validationResult = new DocumentValidationResult
				{
					AdditionalInfo = saveResult.AdditionalInfo,
					OtherSuggestedNumber = saveResult.OtherSuggestedNumber,
					ErrorMessage = saveResult.ErrorMessage,
					DocumentNumber = saveResult.OtherSuggestedNumber,
					Valid = saveResult.ErrorMessage.IsNullOrWhiteSpace(),
				};

				var dialogResult = DocumentNumbers.ShowValidationMessageBox(this, validationResult, true);

				// Yes adopts the suggestion and saves again recursively. No re-sends the same
				// invoice with false and continues below. Any other answer aborts with false.
				switch (dialogResult)
				{
					case DialogResult.Yes:
						Invoice.WbNumber = DocumentNumber = saveResult.OtherSuggestedNumber;
						return SaveDocument(closeAfter);

					case DialogResult.No:
						saveResult = SaveInvoiceToServer(Invoice, false);
						break;

					default:
						return false;
				}
			}

			// These two steps run before the result of the No re-send is checked, so they happen
			// even when that upload fails.
			NotSavedDocument = false;

			// фиксируем в бд изменения в исходных документах 
			RiseUpdateDocument();

			// Only the No branch can reach this point with a failed or null result.
			if (saveResult == null || !saveResult.InvoiceSaved)
			{
				return false;
			}

			// The changed state is reset and the tab caption updated only after a confirmed save.
			UpdateChangedState(false);
			TabManager.INSTANCE.SetCurrentTabCaption(Invoice.DocumentFullCaption);

			//если была нажата кнопка закрытия - закрыть форму, иначе обновить документ
			if (closeAfter)
			{
				Close();
			}
			else
			{
				RefreshDocument();
			}

			return true;
		}
        
        /// <summary>
        /// Заполняет накладную данными, введенными в форму. 
        /// </summary>
        protected override void FillDocumentHeader()
		{
			// Invoices from me get the full header plus items rebuilt from the grid. Other
			// invoices get only number, dates, comment and supplier.
			if (Invoice.IsInvoiceFromMe)
			{
				Invoice.WbNumber = DocumentNumber.Trim();
			
				// Empty dates here leave the invoice's existing dates unchanged, whereas the else
				// branch copies nulls over them.
				if (WbDate != null)
				{
					Invoice.WbDate = WbDate;
				}
				if (ShippingDate != null)
				{
					Invoice.ShippingDate = ShippingDate;
				}

				Invoice.Comment = Comment.Trim();

				// When the user picked no version, the default invoice version is used.
				if (selectedVersion == null)
				{
					Invoice.VersionInvoice = GetDefaultInvoiceVersion();
				}
				else
				{
					Invoice.VersionInvoice = selectedVersion;
				}
			
				if (Sender != null)
				{
					Invoice.SenderRarId = Sender.ClientRegId;

					// DepartmentId is overwritten only when the shipper combo has one, so an
					// earlier value otherwise survives.
					if (egaisFsRarIdComboBoxShipper.DepartmentId.HasValue)
					{
						Invoice.DepartmentId = egaisFsRarIdComboBoxShipper.DepartmentId.Value;
					}

					// Version 2 organization info is preferred and version 1 is the fallback; the
					// recipient below follows the same rule.
					Invoice.ShipperInfo = Sender.OrgInfoV2 ?? Sender.OrgInfoV1;
				}

				if (Recipient != null)
				{
					Invoice.RecipientInfo = Recipient.OrgInfoV2 ?? Recipient.OrgInfoV1;
					Invoice.DestinationRarId = Invoice.RecipientInfo.ClientRegId;
				}

				// Items are rebuilt from the grid on every save. Records without an alc code are
				// dropped, so blank rows are never sent.
				Invoice.Items.Clear();

				foreach (var record in records.Where(item => !item.EgaisAlcCode.IsNullOrWhiteSpace()))
				{
					// A missing price is stored as zero.
					if (record.InvoiceItem.Price == null)
					{
						record.InvoiceItem.Price = 0.0m;
					}

					// Заплатка для случая, когда присутствует возврат от НК. В таком случае не происходит заполнения
					// IdentityId. При отправки его нужно сгенерить.
					if (record.InvoiceItem.IdentityId.IsNullOrWhiteSpace())
					{
						// The generated id is written onto the record's own item object, which is
						// the one added below, so later saves reuse it instead of generating a new
						// one.
						record.InvoiceItem.IdentityId = Guid.NewGuid().ToString();
					}
					Invoice.Items.Add(record.InvoiceItem);
				}
				
			}
			else
			{
				Invoice.WbNumber = DocumentNumber.Trim();
				Invoice.WbDate = WbDate;
				Invoice.ShippingDate = ShippingDate;
				Invoice.Comment = Comment;

				Invoice.Supplier = Counteragent;
			}
		}
        
        /// <summary>
        /// Обработчик получения данных для нестандартного столбца.
        /// </summary>
        protected override void OnCustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
		{
			base.OnCustomUnboundColumnData(sender, e);

			// After the base handling, only read requests are answered; write requests are
			// ignored.
			if (!e.IsGetData)
			{
				return;
			}

			// Rows that are not form records are left to the base handling.
			var record = e.Row as EgaisInvoiceFormRecord;
			if (record == null)
			{
				return;
			}

			if (e.Column == columnActualAmount)
			{
				e.Value = Invoice.GetActualAmountForItemByStatus(record.InvoiceItem);
			}
			else if (e.Column == columnSum)
			{
				e.Value = Invoice.GetSumForItemByStatus(record.InvoiceItem);
			}
		}

		protected override decimal GetActualAmount(EgaisInvoiceFormRecord record)
		{
			// Uses the same status-based calculation as the actual amount column, so grid display
			// and computations agree.
			return Invoice.GetActualAmountForItemByStatus(record.InvoiceItem);
		}

		protected override bool IsVolumeColumn(GridColumn column)
		{
			return column == columnVolume;
		}

		protected override bool IsActualVolumeColumn(GridColumn column)
		{
			return column == columnActualVolume;
		}
	
		#region PrepareForm
		private void PrepareFormForOutgoingInvoiceType(EgaisOutgoingInvoiceType type)
		{
			// OUTGOING, SIMPLE and SIMPLE_45 share one layout and RETURNED has its own. Any other
			// value leaves the designer layout untouched.
			switch (type)
			{
				case EgaisOutgoingInvoiceType.OUTGOING: case EgaisOutgoingInvoiceType.SIMPLE: case EgaisOutgoingInvoiceType.SIMPLE_45:
					PrepareFormForInvoiceFromMe();

					break;
		
				case EgaisOutgoingInvoiceType.RETURNED:
					PrepareFormForReturnFromMe();
					break;
			}
		}

		private void PrepareFormForInvoiceFromMe()
		{
			// Hides the buyer and supplier-product controls, which this layout does not show.
			completionCounteragent.Visible = 
				labelBuyer.Visible = 
				memoBuyerComment.Visible =
				labelBuyerComment.Visible =
				gridBandSupplierProduct.Visible =
				gridBandSupplierProductNum.Visible =
				columnSupplierProduct.Visible =
				columnSupplierProductNum.Visible = false;

			// Makes the price, capacity and EGAIS product columns editable.
			columnPrice.OptionsColumn.ReadOnly =
				columnCapacity.OptionsColumn.ReadOnly =
				columnEgaisAlcCode.OptionsColumn.ReadOnly =
				columnEgaisProduct.OptionsColumn.ReadOnly = false;

			completionRecipient.Properties.RefreshCompletion();
			egaisFsRarIdComboBoxShipper.SetIfSingle();
			// The shipper combo's back colour reflects whether an FSRAR id ended up selected after
			// SetIfSingle.
			configUiExecutor.SetControlBackColor(egaisFsRarIdComboBoxShipper, !egaisFsRarIdComboBoxShipper.FsRarId.IsNullOrWhiteSpace());

			columnPrevBRegId.FieldName = columnPrevBRegId.BoundedDataId = "TransactionBRegId";
			// The alc code column is bound to the product info, not to the code string used by the
			// return layout.
			columnEgaisAlcCode.FieldName = columnEgaisAlcCode.BoundedDataId = "ProductInfo";

			completionEgaisProduct.DataModel = BrarovoCompletionModels.INSTANCE.CreateEgaisProductModel(egaisProducts);
			completionEgaisAlcCode.DataModel = BrarovoCompletionModels.INSTANCE.CreateEgaisProductModelByCode(egaisProducts);

			completionRecipient.Properties.ShowHeader = true;
			completionBRegId.ShowHeader = true;

			dateEditDateIncoming.Properties.NullDate = null;

			labelShippingDateTime.Text = Resources.EgaisOutgoingInvoiceFormShippingDateLabelText;
			// One bold copy of the alc code band font is shared by the three band headers.
			var font = new System.Drawing.Font(gridBandEgaisAlcCode.AppearanceHeader.Font.Name, gridBandEgaisAlcCode.AppearanceHeader.Font.Size, System.Drawing.FontStyle.Bold);
			gridBandEgaisProduct.AppearanceHeader.Font = gridBandEgaisAlcCode.AppearanceHeader.Font = gridBandPrevBRegId.AppearanceHeader.Font = font;
			gridView.AllowPaste = true;
		}

		private void PrepareFormForReturnFromMe()
		{
			// Moves the additional-info button into column 3 of the header table, then hides the
			// shipper, recipient and incoming-document controls.
			tableLayoutPanelHeader.SetColumn(dropDownButtonAdditionalInfo, 3);

			labelShipper.Visible =
				labelRecipient.Visible =
				labelDateIncoming.Visible =
				labelIncomingDocumentNumber.Visible =
				labelRecipientComment.Visible =
				egaisFsRarIdComboBoxShipper.Visible =
				completionRecipient.Visible =
				dateEditDateIncoming.Visible =
				textEditIncomingDocumentNumber.Visible =
				memoRecipientComment.Visible = false;

			// With the editors removed, these cells show their bound values without completion
			// editors.
			columnPrevBRegId.ColumnEdit = columnEgaisProduct.ColumnEdit = columnEgaisAlcCode.ColumnEdit = null;

			labelShippingDateTime.Text = Resources.ReturnDateTimeTextLabel;
			// The buyer controls are relabelled for the supplier in this layout.
			labelBuyer.Text = Resources.SupplierTextLabel;
			labelBuyerComment.Text = Resources.SupplierCommentTextLabel;

			columnEgaisProduct.BoundedDataId = columnEgaisProduct.FieldName = "EgaisProductFullName";
			columnEgaisAlcCode.BoundedDataId = columnEgaisAlcCode.FieldName = "EgaisAlcCode";
			
			
			// Editing and printing toolbar items are hidden for returns.
			barButtonItemCut.Visibility =
				barButtonItemPaste.Visibility =
				barButtonItemDelete.Visibility =
				barButtonItemPrintTorg12.Visibility =
				barButtonItemPrintTorg13.Visibility = 
				barButtonItemPrintTTNForm.Visibility = 
				barButtonItemPrintT1.Visibility =
				barButtonItemPrintInvoiceBill.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
		}
		#endregion

		#region SetData
		private bool SetDataForInvoiceFromMe()
		{
			// Returns false with no invoice; the rest of the loading is skipped.
			if (Invoice == null)
			{
				return false;
			}

			// Organizations are reloaded on every call and then put in display order.
			egaisOrganizations = EgaisDocumentHelper.GetOrganizations().ToList();

			// Sorting in both completions is turned off so they keep the order from
			// SortOrganizations.
			completionBRegId.SortData = false;
			completionRecipient.Properties.SortData = false;
			completionRecipient.Properties.ShowEditButton = true;

			SortOrganizations();

			egaisProducts.Set(EgaisDocumentHelper.GetEgaisNomenclatureEntitiesMap()
				.Where(mapElement => !mapElement.Value.Deleted)
				.Select(mapElement => mapElement.Key));
			
			// Products already on the invoice are merged into the set of non-deleted nomenclature
			// keys, so deleted products referenced by items can still be shown.
			egaisProducts.UnionWith(Invoice.Items.Cast<EgaisAbstractInvoiceItem>().Select(item => item.ProductInfo));
			
			if (Invoice.IsEditable)
			{
				columnPrevBRegId.FieldName = columnPrevBRegId.BoundedDataId = "TransactionBRegId";
			}

			egaisFsRarIdComboBoxShipper.RefreshData();

			// With no sender id, the combo tries to select its only entry, and the colour is
			// flagged if none results. With an id but no DepartmentId, the combo is left unset.
			if (Invoice.SenderRarId.IsNullOrWhiteSpace())
			{
				egaisFsRarIdComboBoxShipper.SetIfSingle();

				if (Invoice.SenderRarId.IsNullOrWhiteSpace())
				{
					configUiExecutor.SetControlBackColor(egaisFsRarIdComboBoxShipper, false);
				}
			}
			else if (Invoice.DepartmentId.HasValue)
			{
				egaisFsRarIdComboBoxShipper.SetFsRarId(Invoice.SenderRarId, Invoice.DepartmentId.Value);
			}
			
			//Выбор получателя
			if (Invoice.RecipientInfo != null)
			{
				// The first organization whose ClientRegId, Kpp and Inn all match wins, checked on
				// version 2 info when present, otherwise on version 1. With no match, Recipient
				// keeps its previous value.
				foreach (var organization in egaisOrganizations)
				{
					if (organization.OrgInfoV2 != null)
					{
						if (organization.OrgInfoV2.ClientRegId == Invoice.RecipientInfo.ClientRegId &&
							organization.OrgInfoV2.Kpp == Invoice.RecipientInfo.Kpp && 
							organization.OrgInfoV2.Inn == Invoice.RecipientInfo.Inn)
						{
							Recipient = organization;
							break;
						}
					}
					else if (organization.OrgInfoV1 != null
						&& organization.OrgInfoV1.ClientRegId == Invoice.RecipientInfo.ClientRegId
						&& organization.OrgInfoV1.Kpp == Invoice.RecipientInfo.Kpp
						&& organization.OrgInfoV1.Inn == Invoice.RecipientInfo.Inn)
					{
						Recipient = organization;
						break;
					}
				}
			}

			// Cleared first so an invoice without confirm data shows no incoming date.
			DateIncoming = null;

			if (Invoice.RecipientConfirmData != null)
			{
				DateIncoming = Invoice.RecipientConfirmData.ActDate;
				IncomingDocumentNumber = Invoice.RecipientConfirmData.ActNumber;
				memoRecipientComment.EditText = Invoice.RecipientConfirmData.ConfirmComment;
			}
			
			// These steps run in this order, and the BRegId completion model is built only after
			// all records have their BRegIds.
			UpdatePriceLists();

			ConvertAllIncomingItemsIntoOutgoing();
			MakePrevBregIdFromBRegIdForAllRecords();

			FillAllBRegIdCompletions();
			UpdateBRegId();

			completionBRegId.FirstColumnCaption = Resources.EgaisColumnBRegIdCaption;
			completionBRegId.DataModel = BrarovoCompletionModels.INSTANCE.CreateEgaisBRegIdModel(GetAllBRegIds(), true);
			completionBRegId.ForceShowAddButton = Invoice.IsEditable;
			completionBRegId.ShowAddButton = true;

			return true;
		}

		private void AddItemToEgaisProductCompletion(EgaisProductInfo product)
		{
			// Null and already-known products are ignored. Otherwise both product completion
			// models are rebuilt so the new product appears.
			if (product == null
				|| egaisProducts.Contains(product))
			{
				return;
			}
			
			egaisProducts.Add(product);
			completionEgaisProduct.DataModel = BrarovoCompletionModels.INSTANCE.CreateEgaisProductModel(egaisProducts);
			completionEgaisAlcCode.DataModel = BrarovoCompletionModels.INSTANCE.CreateEgaisProductModelByCode(egaisProducts);
		}

		private void SortOrganizations()
		{
			// Organizations sharing the sender's Inn come first, then all by ShortName. Example:
			// if the sender's Inn matches organization B, B ranks 0 and comes before A. If Sender
			// is null, every organization ranks 1 and the order is by name alone.
			egaisOrganizations.Set(egaisOrganizations
				.OrderBy(o => Sender != null && Sender.Inn == o.Inn ? 0 : 1)
				.ThenBy(o => o.ShortName)
				.ToList());

			completionRecipient.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateEgaisOrganizationsModel(egaisOrganizations);
			completionRecipient.Properties.RefreshCompletion();
		}
		#endregion
	}
}
