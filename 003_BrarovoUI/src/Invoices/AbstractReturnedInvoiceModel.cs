/*
 * Shared model for returned invoices: it adds the source invoice document, selector tree records,
 * a target account and a store cost flag, each setter notifying through RaiseChanged. The bank and
 * registration details are read through the base JurPerson, so they follow the default store or
 * the first record's store and fall back to empty strings.
 */
using System.Collections.Generic;
using Brarovo.Common.Models;
using Brarovo.Data;

namespace Brarovo.UI.Invoices
{
	public abstract class AbstractReturnedInvoiceModel : AbstractInvoiceModelWithCounterAgent
	{
		private IList<InvoiceSelectorTreeRecord> treeRecords = new List<InvoiceSelectorTreeRecord>();
		private AbstractInvoiceDocument invoiceDocument;
		private bool storeCostAffected;
		private InvoiceSelectorTreeRecord invoiceTreeDocument;
		private Account accountTo;

		public AbstractInvoiceDocument InvoiceDocument
		{
			get { return invoiceDocument; }
			set
			{
				invoiceDocument = value;
				RaiseChanged("InvoiceDocument");
			}
		}

		public virtual IList<InvoiceSelectorTreeRecord> TreeRecords
		{
			get { return treeRecords; }
			set
			{
				treeRecords = value;
				RaiseChanged("TreeRecords");
			}
		}

		public Account AccountTo
		{
			get { return accountTo; }
			set 
			{
				accountTo = value;
				RaiseChanged("AccountTo");
			}
		}

		public InvoiceSelectorTreeRecord InvoiceTreeDocument
		{
			get { return invoiceTreeDocument; }
			set 
			{
				invoiceTreeDocument = value;
				RaiseChanged("InvoiceTreeDocument");
			}
		}

		/// <summary>
		/// True only when a source document exists and its incoming date is strictly before this
		/// invoice's date; equal dates make it false.
		/// </summary>
		public bool IsStoreCostAffectedAvailable
		{
			get
			{
				return InvoiceDocument != null && InvoiceDocument.DateIncoming < this.InvoiceDate;
			}
		}

		/// <summary>
		/// The getter masks the stored flag: if InvoiceDocument is cleared it reads false while the
		/// stored value stays true, and it reads true again once availability returns, without any
		/// change event.
		/// </summary>
		public bool StoreCostAffected 
		{ 
			get
			{
				return IsStoreCostAffectedAvailable && storeCostAffected; 
			}
			set
			{				
				storeCostAffected = value;
				RaiseChanged("StoreCostAffected");
			}
		}

		public string Iban { get { return JurPerson != null ? JurPerson.Iban : string.Empty; } }

		public string SwiftBic { get { return JurPerson != null ? JurPerson.SwiftBic : string.Empty; } }

		public string RegistrationNumber { get { return JurPerson != null ? JurPerson.RegistrationNumber : string.Empty; } }
	}
}
