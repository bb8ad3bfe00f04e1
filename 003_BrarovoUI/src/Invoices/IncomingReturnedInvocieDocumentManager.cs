/*
 * Grid manager listing incoming returned invoices. The constructor relabels the counterparty
 * columns, picks which store and invoice caption columns are shown, and keys the saved layout by
 * the concrete type name. It adds print items, a handler for the new button, and a row menu entry
 * that recalculates income prices for every selected row through a service call, then reports how
 * many documents came back valid. Duplicated documents open in the incoming returned invoice
 * editor, and print templates use its own data provider with the Torg12 model type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraPrinting;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraTreeList.Nodes;
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.Framework.Humanizer;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.MultiPrintMenuItem;
using Brarovo.UI.PrintTemplates.Core.Providers;
using Brarovo.UI.PrintTemplates.Models.Common;
using Brarovo.UI.Properties;

namespace Brarovo.UI.Invoices
{
	public class IncomingReturnedInvocieDocumentManager : AbstractDocumentManager
	{		
		public IncomingReturnedInvocieDocumentManager()
			: base(DocumentType.INCOMING_RETURNED_INVOICE)
		{
			columnName.Caption = Resources.IncomingReturnedInvoiceGridSupplier;
			columnServiceCustomerType.Caption = Resources.IncomingReturnedInvoiceGridSupplierType;

			TurnOnOffColumn(columnStoreFromAsString, false);
			TurnOnOffColumn(columnStoreToAsString, false);
			TurnOnOffColumn(columnIncomingInvoiceCaption, false);
			TurnOnOffColumn(columnOutgoingInvoiceCaption, true);
			TurnOnOffColumn(columnStoresList, true);

			TurnOnOffColumn(columnName, true);

			// GetType gives the runtime type, so a subclass would store its own layout.
			this.UniqueLayoutName = this.GetType().ToString();			
		}

		protected override void NewButtonClicked(EventArgs e)
		{
			StoreCommonInstance.INSTANCE.CreateNewIncomingReturnedInvocie();
		}

		protected override IList<AbstractMultiPrintItem> GetMultiPrintItems()
		{
			IList<AbstractMultiPrintItem> multiPrintItems = base.GetMultiPrintItems();
			// The Torg12 item is added only when licensing reports this module; the returned
			// invoice item is always appended after the base items.
			if (Brarovo.Common.Licensing.LicenseServiceInstance.Instance.IsModulePresent(21073802))
			{
				multiPrintItems.Add(new Torg12ReportMultiPrintItem());
			}
			multiPrintItems.Add(new IncomingReturnedInvoiceMultiPrintItem());
			return multiPrintItems;
		}

		protected override void GenerateRowContexMenu(int index, GridViewMenu menu)
		{
			base.GenerateRowContexMenu(index, menu);

			menu.Items.Add(AddUpdateIncomePricesMenuItem(index));
		}

		private DXMenuItem AddUpdateIncomePricesMenuItem(int index)
		{
			var subMenuMenuItem = new DXMenuItem(Resources.IncomingReturnedInvoiceRecalculateIncomePricesButtonText,
				(o, args) =>
				{					
					UpdateIncomePrices();
				});

			// The cast needs the row at index to be an IncomingReturnedInvoiceListRecord. The
			// enabled state checks the create permission and whether this clicked row alone is
			// outside the closed period, while the handler then processes every selected row.
			var incomingReturnedInvoiceListRecord = (IncomingReturnedInvoiceListRecord)Records[index];
			subMenuMenuItem.Enabled = Permission.CAN_ACCESS_INCOMING_RETURNED_INV_CREATE.IsAllowedForCurrentUser && !IsInClosePeriod(incomingReturnedInvoiceListRecord);				

			return subMenuMenuItem;
		}
		
		private void UpdateIncomePrices()
		{
			IEnumerable<IncomingReturnedInvoiceListRecord> selectedRecords = gridViewControl.GetSelectedRecords<IncomingReturnedInvoiceListRecord>();
			// Rows without a DocumentID are skipped; if none remain, the empty list is still sent.
			var docsId = selectedRecords.Where(rec => rec.DocumentID.HasValue).Select(rec => rec.DocumentID.Value).ToList();

			DoUpdatePrice(docsId);
		}

		private void DoUpdatePrice(ICollection<Guid> documentsId)
		{
			var updateCostPricesServiceCall = ServiceClientFactory.IncomingReturnedInvoiceService.UpdateCostPrices(documentsId);

			var updateCostPricesCallHelper = new AsyncCallHelper<Dictionary<Guid, DocumentValidationResult>>();
			// When Call returns false the error message is shown and no count is reported.
			if (!updateCostPricesCallHelper.Call(updateCostPricesServiceCall))
			{
				GuiUtil.ShowErrorMessage(this, updateCostPricesCallHelper.ErrorMessage);
				return;
			}

			// Example: 5 documents sent and 3 results valid gives a message with 3; when none are
			// valid, no message appears.
			var updatedDocumentsCount = updateCostPricesCallHelper.Value.Count(validationResult => validationResult.Value.Valid);
			
			if (updatedDocumentsCount > 0)
				GuiUtil.ShowInfoMessage(this, string.Format(Resources.IncomingReturnedInvocieGroupUpdateIncomePrice, updatedDocumentsCount));			
		}

		protected override void OpenDuplicatedDocument(AbstractDocument document)
		{
			base.OpenDuplicatedDocument(document);
			// The as cast yields null when the document is of another type.
			StoreCommonInstance.INSTANCE.OpenIncomingReturnedInvoice(document as IncomingReturnedInvoice);
		}

		protected override IDocumentTemplateDataProvider CreateTemplateDataProvider()
		{
			return new IncomingReturnedInvoiceDataProvider();
		}

		protected override TemplateModelType GetTemplateModelType()
		{
			return TemplateModelType.Torg12;
		}
	}
}
