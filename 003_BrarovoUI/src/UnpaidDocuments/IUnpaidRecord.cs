/*
 * Describes an unpaid document row: read-only sums, dates, counteragent and status flags, with
 * editable amount to pay, paid sum and readiness flag. TDocument is declared out, so a record of a
 * derived document type can stand in for a base one.
 */
using System;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.UI.UnpaidDocuments
{
    internal interface IUnpaidRecord<out TDocument>
    {
        decimal Sum { get; }
        decimal SumToPay { get; set; }
        string Counteragent { get; }
        string Number { get; }
        DateTime Date { get; }
        DateTime? PaymentDate { get; }
        decimal NdsSum { get; }

        bool ReadyToPay { get; set; }

        string StoreInfo { get; }
        bool IsPaid { get; }
        decimal PaidSum { get; set; }

        TDocument Document { get; }

	    string Comment { get; }
	    bool PaymentOverdue { get; }
	    bool PaymentTimeIsSoon { get; }
	    DateTime? DueDate { get; }
	    DocumentType DocumentType { get; }
	}
}
