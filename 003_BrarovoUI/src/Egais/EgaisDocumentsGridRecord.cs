/*
 * Wraps one EGAIS document as a row for a grid, turning its type-specific data into flat columns.
 * Most properties test Document against concrete document types in a fixed order and return the
 * first match's value, or null when no type fits. DateProcessed builds a best-guess processing
 * time from several dates, depending on the document type and status. CompareTo orders rows by
 * trimmed document number and then by document Id.
 */
using System;
using System.Linq;

using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Egais.Marks;
using Brarovo.UI.Properties;

namespace Brarovo.UI.Egais
{
	public class EgaisDocumentsGridRecord : EgaisBaseGridRecord, IComparable
	{
		public EgaisDocumentsGridRecord(EgaisAbstractDocument document)
		{
			Document = document;
		}

		/// <summary>
		/// Invoices give their confirm status text and repeal requests the name of their
		/// RepealStatus value. Every other type gives null.
		/// </summary>
		public string ConfirmStatusText
		{
			get
			{
				var invoice = Document as EgaisAbstractInvoice;
				if (invoice != null)
				{
					return invoice.EgaisInvoiceConfirmStatusText;
				}
				var requestRepeal = Document as EgaisRequestRepeal;
				if (requestRepeal != null)
				{
					return requestRepeal.RepealStatus.ToString();
				}
				return null;
			}
		}

		public string StatusText
		{
			get
			{
				var invoice = Document as EgaisAbstractInvoice;
				if (invoice != null)
				{
					return invoice.EgaisInvoiceStatusText;
				}
				var balanceDocument = Document as EgaisBalanceDocument;
				if (balanceDocument != null)
				{
					return balanceDocument.DocumentStatusStr;
				}
				var actBalanceDocument = Document as EgaisAbstractInternalDocument;
				if (actBalanceDocument != null)
				{
					return actBalanceDocument.DocumentStatusStr;
				}
				return null;
			}
		}

		public string WbNumber
		{
			get
			{
				var invoice = Document as EgaisAbstractInvoice;
				if (invoice != null)
				{
					return invoice.WbNumber;
				}
				var requestRepeal = Document as EgaisRequestRepeal;
				if (requestRepeal != null)
				{
					return requestRepeal.RepealedIncomingRequestNumber;
				}
				return null;
			}
		}

		/// <summary>
		/// Balance documents are tested before the general internal-document check and always give
		/// null.
		/// </summary>
		public string DocumentRegId
		{
			get
			{
				var invoice = Document as EgaisAbstractInvoice;
				if (invoice != null)
				{
					return invoice.WbRegId;
				}
				var query = Document as EgaisQueryResendInvoice;
				if (query != null)
				{
					return query.WbRegId;
				}
				var balanceDocument = Document as EgaisBalanceDocument;
				if (balanceDocument != null)
				{
					return null;
				}
				var actBalanceDocument = Document as EgaisAbstractInternalDocument;
				return actBalanceDocument == null ? null : actBalanceDocument.DocumentRegId;
			}
		}

		/// <summary>
		/// Invoices use WbDate and all other documents use DateIncoming. A null Document gives
		/// null.
		/// </summary>
		public DateTime? Date
		{
			get
			{
				var invoice = Document as EgaisAbstractInvoice;
				if (invoice != null)
				{
					return invoice.WbDate;
				}

				return Document?.DateIncoming;
			}
		}

		public DateTime? ShippingDate
		{
			get
			{
				var invoice = Document as EgaisAbstractInvoice;
				if (invoice != null)
				{
					return invoice.ShippingDate;
				}
				return null;
			}
		}

		public string ShipperFullName
		{
			get
			{
				var invoice = Document as EgaisAbstractInvoice;
				if (invoice != null)
				{
					return invoice.ShipperFullName;
				}
				return null;
			}
		}

		public User Supplier
		{
			get
			{
				var invoice = Document as EgaisAbstractInvoice;
				if (invoice != null)
				{
					return invoice.Supplier;
				}
				return null;
			}
		}

		public string ConfirmedComment
		{
			get
			{
				var invoice = Document as EgaisAbstractInvoice;
				if (invoice != null)
				{
					return invoice.ConfirmedComment;
				}
				return null;
			}
		}
        
		/// <summary>
		/// Outgoing invoices show the recipient's act number, or an empty string when no confirm
		/// data exists. All other types show their own number.
		/// </summary>
		public string DocumentNumber
		{
			get
			{
				var outgoingInvioce = Document as EgaisOutgoingInvoice;
				if (outgoingInvioce != null)
				{
					return outgoingInvioce.RecipientConfirmData == null ? string.Empty : outgoingInvioce.RecipientConfirmData.ActNumber;
				}
				return Document.DocumentNumber;
			}
		}

		public string Comment
		{
			get
			{
				return Document.Comment;
			}
		}

		public decimal DocumentSum
		{
			get
			{
				return Document.DocumentSum;
			}
		}

		/// <summary>
		/// A department is returned only when DepartmentId is set and is not an empty Guid.
		/// </summary>
		public Department Department
		{
			get
			{
				var departmentId = Document?.DepartmentId;
				if (departmentId != null && !(departmentId.GetValueOrDefault().IsEmpty()))
				{
					return Document.Department;
				}
				return null;
			}
		}

		/// <summary>
		/// Incoming invoices carry their UTM name directly. Other types resolve their RAR id
		/// through GetUtmName.
		/// </summary>
		public string UtmName
		{
			get
			{
				var incomingInvoice = Document as EgaisIncomingInvoice;
				if (incomingInvoice != null)
				{
					return incomingInvoice.UtmName;
				}

				var outgoingInvoice = Document as EgaisOutgoingInvoice;
				if (outgoingInvoice != null)
				{
					return GetUtmName(outgoingInvoice.Department, outgoingInvoice.SenderRarId);
				}

				var balanceDocument = Document as EgaisBalanceDocument;
				if (balanceDocument != null)
				{
					return GetUtmName(balanceDocument.Department, balanceDocument.SourceRarId);
				}

				var actBalanceDocument = Document as EgaisAbstractInternalDocument;
				if (actBalanceDocument != null)
				{
					return GetUtmName(actBalanceDocument.Department, actBalanceDocument.SourceRarId);
				}
				return null;
			}
		}

		public DateTime? NullableDateCreated
		{
			get
			{
				return Document.NullableDateCreated;
			}
		}

		public User UserCreated
		{
			get
			{
				return Document.UserCreated;
			}
		}

		public DateTime? NullableDateModified
		{
			get
			{
				return Document.NullableDateModified;
			}
		}

		public User UserModified
		{
			get
			{
				return Document.UserModified;
			}
		}

		/// <summary>
		/// An EGAIS processing date wins when present. An incoming invoice created on its WbDate
		/// day returns its creation time; otherwise it returns the end of WbDate's day, using the
		/// default DateTime when WbDate is null. Outgoing invoices apply the same rule to the
		/// modification time, but only when WbDate is set. A write-off in UPDATING status with an
		/// automatic update time returns the end of that day.
		/// </summary>
		public DateTime? DateProcessed
		{
			get
			{
				if (Document?.DateProcessedByEgais != null)
				{
					return Document.DateProcessedByEgais;
				}

				var invoice = Document as EgaisIncomingInvoice;
				if (invoice != null)
				{
					if (NullableDateCreated != null && NullableDateCreated.Value.StartOfDay() == invoice.WbDate)
					{
						return NullableDateCreated;
					}
					return invoice.WbDate.GetValueOrDefault().EndOfDay();
				}

				var outgoingInvoice = Document as EgaisOutgoingInvoice;
				if (outgoingInvoice != null)
				{
					if (outgoingInvoice.WbDate != null)
					{
						if (NullableDateModified != null && NullableDateModified.Value.StartOfDay() == outgoingInvoice.WbDate)
						{
							return NullableDateModified;
						}
						return outgoingInvoice.WbDate.Value.EndOfDay();
					}
				}
				var shopWriteoff = Document as EgaisShopWriteoff;
				if (shopWriteoff != null)
				{
					if (shopWriteoff.Status == EgaisInternalDocumentStatus.UPDATING && shopWriteoff.DateLastAutomaticUpdate != null)
					{
						return shopWriteoff.DateLastAutomaticUpdate.Value.EndOfDay();
					}
				}
				if (Document.DateIncoming == null)
					return null;

				// A DateIncoming at exactly midnight is treated as date-only and moved to the end
				// of that day. A value with a time part is returned unchanged.
				return Document.DateIncoming.Value.StartOfDay() == Document.DateIncoming.Value
					? Document.DateIncoming.Value.EndOfDay()
					: Document.DateIncoming.Value;
			}
		}

		public bool IsAutomaticDocument
		{
			get
			{
				return Document != null && Document.IsAutomatic;
			}
		}

		public string CreationType
		{
			get
			{
				return IsAutomaticDocument ? Resources.EgaisDocumentCreationTypeAutomaticShortName : Resources.EgaisDocumentCreationTypeManualShortName;
			}
		}

		/// <summary>
		/// Exposes MarkConfirmState as its integer value.
		/// </summary>
		public int MarkConfirm
		{
			get { return (int)MarkConfirmState; }
		}
		public EgaisMarkConfirmState MarkConfirmState { get; set; }

		public string ReasonType
		{
			get
			{
				var shopWriteoffDoc = Document as EgaisShopWriteoff;
				if (shopWriteoffDoc != null)
				{
					return shopWriteoffDoc.NullableEgaisWriteoffType?.EgaisId;
				}

				var shopIncomingDoc = Document as EgaisShopIncoming;
				if (shopIncomingDoc != null)
				{
					return shopIncomingDoc.EgaisIncomingType?.EgaisId;
				}
				return null;
			}
		}

		/// <summary>
		/// Takes the items that carry marks and skips those with null Marks. Each record's marks
		/// are joined with commas, blank results are dropped, and the rest are joined with commas
		/// again. With no such items the result is an empty string.
		/// </summary>
		public string MarksText
		{
			get
			{
				var items = Document.Items.OfType<IEgaisRecordWithMarks>().ToArray();

				if (items.IsEmpty())
				{
					return string.Empty;
				}

				return items
					.Where(item => item.Marks != null)
					.Select(EgaisMarkHelper.JoinMarksWithComma)
					.Where(recordMarksAsString => !recordMarksAsString.IsNullOrWhiteSpace())
					.ToArray()
					.JoinWithComma();
			}
		}

		/// <summary>
		/// Null amounts count as zero on both sides. Example: Amount 10 with ActualAmount null
		/// compares 10 with 0 and reports a difference. Outgoing invoices in NOT_CONFIRMED status
		/// never report one.
		/// </summary>
		public bool HasDifference
		{
			get
			{
				var outgoingInvoice = Document as EgaisOutgoingInvoice;
				if (outgoingInvoice != null)
				{
					if (outgoingInvoice.ConfirmStatus == EgaisOutgoingInvoiceConfirmStatus.NOT_CONFIRMED)
						return false;
					return outgoingInvoice.Items.Any(item => outgoingInvoice.GetActualAmountForItemByStatus(item) != item.Amount.GetValueOrDefault());
				}

				var incomingInvoice = Document as EgaisIncomingInvoice;
				if (incomingInvoice != null)
				{
					return incomingInvoice.Items.Any(item => item.ActualAmount.GetValueOrDefault() != item.Amount.GetValueOrDefault());
				}
				return false;
			}
		}
		
		/// <summary>
		/// Without a department or connection settings, the raw RAR id is returned. Otherwise it
		/// returns the alphabetically first name among connections whose FsRarId matches, or null
		/// when none match.
		/// </summary>
		private string GetUtmName(DepartmentEntity department, string sourceRarId)
		{
			if (department == null || department.EgaisConnectionsSettings == null)
				return sourceRarId;
			return department.EgaisConnectionsSettings.Connections
				.Where(connection => connection.FsRarId == sourceRarId)
				.Select(connection => connection.Name)
				.OrderBy(connection => connection)
				.FirstOrDefault();
		}

		/// <summary>
		/// The cast throws if the other object is not a grid record. Null numbers compare as empty
		/// strings, and comparison is ordinal after trimming. Rows with equal numbers are ordered
		/// by Document Id, and count as equal if either Document is null.
		/// </summary>
		public int CompareTo(object obj)
		{
			var otherItem = (EgaisDocumentsGridRecord) obj;
			var numberComparation = String.Compare(this.DocumentNumber == null? String.Empty : this.DocumentNumber.Trim(), otherItem.DocumentNumber == null? String.Empty : otherItem.DocumentNumber.Trim(), StringComparison.Ordinal);
			if (numberComparation != 0)
			{
				return numberComparation;
			}
			else
			{
				if (this.Document == null || otherItem.Document == null)
				{
					return 0;
				}

				return this.Document.Id.CompareTo(otherItem.Document.Id);
			}
		}
	}
}
