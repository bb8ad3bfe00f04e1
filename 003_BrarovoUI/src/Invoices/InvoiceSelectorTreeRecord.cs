/*
 * Node of a selector tree with supplier roots, date nodes and invoice leaves, linked through
 * ParentID. Each node starts with a fresh Guid as ID, and invoice nodes replace it with the
 * document id; ToString returns Name for display.
 */
using System;
using Brarovo.Data;
using Brarovo.UI.Invoices.Model;

namespace Brarovo.UI.Invoices
{
	public class InvoiceSelectorTreeRecord
	{
		private InvoiceSelectorTreeRecord()
		{
			ID = Guid.NewGuid();
		}

		public InvoiceSelectorTreeRecord(User supplier) : this()
		{
			if (supplier != null)
			{
				Name = supplier.NameLocal;
			}

			// Guid.Empty as parent marks supplier nodes as roots.
			ParentID = Guid.Empty;
			RecordType = InvoiceSelectorTreeRecordType.SupplierRecord;
		}

		public InvoiceSelectorTreeRecord(DateTime invoiceDatemTime, Guid parentId) : this()
		{
			Name = invoiceDatemTime.ToShortDateString();
			ParentID = parentId;
			RecordType = InvoiceSelectorTreeRecordType.DateTimeRecord;
		}

		public InvoiceSelectorTreeRecord(InvoiceDocumentSimpleListRecord invoice, Guid parentId) : this()
		{
			if (invoice != null)
			{
				// An invoice without DocumentId gets Guid.Empty, so several such nodes share one
				// ID; a null invoice keeps the random ID and a null Name.
				ID = invoice.DocumentId == null ? Guid.Empty : invoice.DocumentId.Value;
				Name = invoice.DocumentShortCaption;
			}
			ParentID = parentId;
			RecordType = InvoiceSelectorTreeRecordType.InvoiceRecord;
		}

		public Guid ID { get; set; }

		public Guid ParentID { get; set; }

		public string Name { get; set; }

		public InvoiceSelectorTreeRecordType RecordType { get; set; }

		public override string ToString()
		{
			return Name;
		}
	}
}
