/*
 * Controller for incoming return invoices whose source is an outgoing invoice. It builds grid rows
 * from the chosen outgoing invoice and copies its accounts, then fills income prices from
 * per-product cost totals that the service returns. On save it writes the model's accounts, flags
 * and the outgoing invoice Id into an IncomingReturnedInvoice. On load it reads those fields back
 * and fetches the linked outgoing invoice unless IsAutomatic is true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.Framework.Attributes.JetBrains;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.Common;
using Brarovo.UI.Invoices.Controllers.ModelRecordCreators;
using Brarovo.UI.Invoices.Controllers.ViewRecordCreator;
using Brarovo.UI.Invoices.Model;
using Brarovo.UI.Invoices.ModelRecordCreators;
using Brarovo.UI.Invoices.ViewRecordCreator;
using Brarovo.UI.Invoices.Views;

namespace Brarovo.UI.Invoices.Controllers
{
    public class IncomingReturnedInvoiceController : AbstractReturnedInvoiceController<IncomingReturnedInvoiceModel, OutgoingInvoiceItem>
	{
        public IncomingReturnedInvoiceController([NotNull] IReturnedInvoiceView invoiceView)
            : base(invoiceView)
        {
        }

	    [NotNull]
		public override DocumentType InvoiceDocumentType => DocumentType.OUTGOING_INVOICE;

        [CanBeNull]
        public OutgoingInvoice OutgoingInvoiceDocument => (OutgoingInvoice)ModelInvoiceDocument;

		/// <summary>
		/// Same pattern as InvoiceView: either the typed model or a BrarovoException.
		/// </summary>
		[NotNull]
		protected override IncomingReturnedInvoiceModel ReturnedInvoiceModel
		{
			get
			{
				if (invoiceModel == null)
				{
					throw new BrarovoException("ReturnedInvoiceModel must be not null");
				}
				var model = invoiceModel as IncomingReturnedInvoiceModel;

				if (model == null)
				{
					throw new BrarovoException("Wrong model type. Expected ReturnedInvoiceModel");
				}

				return model;
			}
		}
        
	    /// <summary>
	    /// The creator is rebuilt on each call so it wraps the currently selected outgoing invoice.
	    /// </summary>
	    public override void AddRecordsFromInvoice()
	    {
		    RecordCreator = new IncomingReturnedInvoiceViewRecordCreator(ReturnedInvoiceModel.InvoiceDocument);

		    AddItemsFromInvoice();
	    }

		/// <summary>
		/// After the rows are filled, the outgoing invoice's AccountTo and RevenueAccount replace
		/// the model's accounts.
		/// </summary>
		public override void FillRecordsFromInvoice()
		{
			RecordCreator = new IncomingReturnedInvoiceViewRecordCreator(ReturnedInvoiceModel.InvoiceDocument);

			FillItemsFromInvoice();

		    if (ReturnedInvoiceModel.InvoiceDocument is OutgoingInvoice outgoingInvoice)
		    {
			    ReturnedInvoiceModel.AccountTo = outgoingInvoice.AccountTo;
			    ReturnedInvoiceModel.RevenueAccount = outgoingInvoice.RevenueAccount;
		    }
		}

		/// <summary>
		/// Spreads each product's cost total over the record's Amount. Products missing from the
		/// reply or with a zero total amount are skipped, which avoids dividing by zero. A
		/// full-amount match takes the sum as is; for example, sum 90 over amount 3 with record
		/// amount 2 gives 60 before rounding.
		/// </summary>
		public void UpdateIncomePrices()
		{
			if (ModelInvoiceDocument == null)
			{
				return;
			}
			var priceHelper = new AsyncCallHelper<Dictionary<Product, ProductValue>>();
			if (!priceHelper.Call(ServiceClientFactory.IncomingReturnedInvoiceService.GetCostPricesByDocument(ModelInvoiceDocument.DocumentID)))
			{
				return;
			}

			IEnumerable<AbstractInvoiceRecord> requiredRecords = invoiceModel.RecordList.Where(rec => rec.Product != null && priceHelper.Value.ContainsKey(rec.Product));

			foreach (AbstractInvoiceRecord record in requiredRecords)
			{
				decimal totalSum = priceHelper.Value[record.Product].Sum.GetValueOrDefault();
				decimal totalAmount = priceHelper.Value[record.Product].Amount.GetValueOrDefault();

				if (totalAmount == 0)
				{
					continue;
				}
				record.IncomePriceSum = totalAmount == record.Amount ? totalSum.MoneyPrecisionMoneyRound() : (totalSum / totalAmount * record.Amount).MoneyPrecisionMoneyRound();
			}
		}

		protected override AbstractInvoiceModel CreateBlankModel()
		{
			return new IncomingReturnedInvoiceModel();
		}

		/// <summary>
		/// With no current user, the permission flags keep their previous values.
		/// </summary>
		protected override void UpdatePermissions()
		{
			User user = ServerSession.CurrentSession.GetCurrentUser();
			if (user == null)
			{
				return;
			}

			CanView = user.HasPermission(Permission.CAN_ACCESS_INCOMING_RETURNED_INV_VIEW);
			CanEdit = user.HasPermission(Permission.CAN_ACCESS_INCOMING_RETURNED_INV_CREATE);
			CanProccess = user.HasPermission(Permission.CAN_ACCESS_INCOMING_RETURNED_INV_REALIZATION);
		}

		protected override IServerModelRecordCreator GetServerModelRecordCreator(AbstractInvoiceDocument invoiceDocument)
		{
			return new IncomingReturnedInvoiceItemCreator(invoiceDocument);
		}

		protected override IViewRecordCreator GetViewRecordCreator()
		{
			return new IncomingReturnedInvoiceViewRecordCreator(ReturnedInvoiceModel.InvoiceDocument);
		}

		/// <summary>
		/// A return adds stock, so remains rise by the record amount; for example, 10 before plus 4
		/// gives 14. Without a store it is 0.
		/// </summary>
		protected override void CalculateStoreProductRemainsAfter(AbstractInvoiceRecord record)
		{
			record.RemainsAfter = record.RecordStore == null ? 0 : record.RemainsBefore + record.AmountInMeasureUnit;
		}

		/// <summary>
		/// RevenueDebitAccount comes from the chosen counteragent type. OutgoingInvoiceId is null
		/// when no source invoice is linked.
		/// </summary>
		protected override void UpdateInvoiceDocumentOnSave(AbstractInvoiceDocument invoice)
		{
			base.UpdateInvoiceDocumentOnSave(invoice);

			if (!(invoice is IncomingReturnedInvoice savableInvoice))
			{
				return;
			}

			savableInvoice.RevenueDebitAccount = ReturnedInvoiceModel.CounteragentType.Account;
			savableInvoice.AccountTo = ReturnedInvoiceModel.AccountTo;
			savableInvoice.RevenueAccount = ReturnedInvoiceModel.RevenueAccount;
			savableInvoice.IsAutomatic = ReturnedInvoiceModel.IsAutomatic;
			savableInvoice.ProcessingMode = ReturnedInvoiceModel.ProcessingMode;

			if (ReturnedInvoiceModel.InvoiceDocument == null)
			{
				savableInvoice.OutgoingInvoiceId = null;
				return;
			}

			savableInvoice.OutgoingInvoiceId = ReturnedInvoiceModel.InvoiceDocument.Id;
		}

		/// <summary>
		/// A null invoice means a new document, which gets default accounts, the next number, the
		/// default date and the supplier type. A document of another type keeps only the base data.
		/// For an existing return, the linked outgoing invoice is fetched and set only if the
		/// result is an OutgoingInvoice.
		/// </summary>
		protected override void SetInvoiceDataToModel(AbstractInvoiceDocument invoice)
		{
			base.SetInvoiceDataToModel(invoice);

			if (invoice == null)
			{
				ReturnedInvoiceModel.AccountTo = CafeSetup.INSTANCE.ChartOfAccounts.CostOfGoodsSold;
				ReturnedInvoiceModel.RevenueAccount = CafeSetup.INSTANCE.ChartOfAccounts.RevenuesAccount;
				ReturnedInvoiceModel.InvoiceNumber = DocumentNumbers.NextDocumentNumber(DocumentType.INCOMING_RETURNED_INVOICE);
				ReturnedInvoiceModel.InvoiceDate = DocumentManager.DocumentHelper.GetDocumentDefaultTime(DocumentType.INCOMING_RETURNED_INVOICE);
				ReturnedInvoiceModel.CounteragentType = CounteragentType.SUPPLIER; // default для новой товарно-возвратной накладной: от поставщика
				ReturnedInvoiceModel.IsAutomatic = false; // default для новой товарно-возвратной накладной: не автоматическая
				ReturnedInvoiceModel.ProcessingMode = IncomingReturnedInvoiceProcessingMode.RETURN_DISH; // default для новой товарно-возвратной накладной: в блюдо возвращено
				invoiceModel.UseDefaultStore = true;
				return;
			}

			if (!(invoice is IncomingReturnedInvoice savableInvoice))
			{
				return;
			}

			ReturnedInvoiceModel.CounteragentType = savableInvoice.RevenueDebitAccount.CounteragentType;
			ReturnedInvoiceModel.AccountTo = savableInvoice.AccountTo;
			ReturnedInvoiceModel.RevenueAccount = savableInvoice.RevenueAccount;
			ReturnedInvoiceModel.IsAutomatic = savableInvoice.IsAutomatic.GetValueOrDefault(false);
			ReturnedInvoiceModel.ProcessingMode = savableInvoice.ProcessingMode;

			if (IsAutomatic)
			{
				return;
			}

			var outgoingInvoiceHelper = new AsyncCallHelper<AbstractDocument>(MainFormInstance.MainForm);
			var call = ServiceClientFactory.DocumentService.GetDocument(InvoiceDocumentType, savableInvoice.OutgoingInvoiceId.GetValueOrDefault());
			if (outgoingInvoiceHelper.Call(call))
			{
				if (outgoingInvoiceHelper.Value is OutgoingInvoice value)
				{
					ReturnedInvoiceModel.InvoiceDocument = value;
				}
			}
		}

		/// <summary>
		/// Mirrors the defaults of SetInvoiceDataToModel for a new document: supplier account,
		/// cost-of-goods and revenue accounts, RETURN_DISH mode, status NEW and an empty number.
		/// </summary>
		protected override AbstractInvoiceDocument CreateBlankInvoice()
		{
			return new IncomingReturnedInvoice(Guid.NewGuid(),
									  DateTime.Now,
									  String.Empty,
									  DocumentStatus.NEW,
									  null,
									  CafeSetup.INSTANCE.ChartOfAccounts.RevenuesAccount, 
									  CounteragentType.SUPPLIER.Account,
									  CafeSetup.INSTANCE.ChartOfAccounts.CostOfGoodsSold,
									  null,
									  null,
									  IncomingReturnedInvoiceProcessingMode.RETURN_DISH);
		}
    }
}
