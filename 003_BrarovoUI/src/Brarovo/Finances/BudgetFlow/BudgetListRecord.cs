/*
 * Holds one row of the budget list and converts to and from the data-layer
 * BudgetPlanDocumentListRecord. The explicit cast builds a row from a data record, and
 * ToBudgetPlanDocumentListRecord rebuilds a data record from the kept fields, including the status
 * and number, which are stored privately and not exposed.
 */
using System;
using Brarovo.Common.Extensions;
using Brarovo.Data;

namespace Brarovo.Finances.BudgetFlow
{
	public class BudgetListRecord
	{
		private readonly DocumentStatus documentStatus;

		private readonly string documentNumber;

		private BudgetListRecord(Guid id, DateTime date, BudgetType type, string number, string comment, DocumentStatus status, DateTime dateOfCreate, User authorOfCreate, DateTime dateOfChange, User authorOfChange)
		{
			documentStatus = status;
			documentNumber = number;

			Id = id;
			Date = date;
			Type = type;
			// Only "\n" becomes a space, so with "\r\n" line endings the "\r" stays; a null
			// comment stays null.
			Info = comment != null ? comment.Replace("\n", " ") : null;
			DateOfCreate = dateOfCreate;
			DateOfChange = dateOfChange;
			AuthorOfCreate = authorOfCreate;
			AuthorOfChange = authorOfChange;
		}

		public static explicit operator BudgetListRecord(BudgetPlanDocumentListRecord r)
		{
			return new BudgetListRecord(
				r.BudgetId.GetValueOrFakeDefault(),
				r.StartDate.GetValueOrFakeDefault(),
				r.BudgetType,
				r.Number,
				r.Comment,
				r.DocumentStatus,
				r.DateCreated.GetValueOrFakeDefault(),
				r.UserCreated,
				r.DateModified.GetValueOrFakeDefault(),
				r.UserModified);
		}

		public BudgetPlanDocumentListRecord ToBudgetPlanDocumentListRecord()
		{
			// Info already has its line breaks replaced, so the rebuilt record's comment can
			// differ from the comment that was loaded.
			return new BudgetPlanDocumentListRecord(Id, Type, documentNumber, documentStatus, DateOfCreate, DateOfChange, AuthorOfCreate, AuthorOfChange, Info ,Date);
		}

		public Guid Id { get; private set; }

		public DateTime Date { get; private set; }

		public BudgetType Type { get; private set; }

		public string Info { get; private set; }

		/// <summary>
		/// Derived from the stored status, so Proccessed and Deleted are never both true.
		/// </summary>
		public bool Proccessed
		{
			get { return documentStatus == DocumentStatus.PROCESSED; }
		}

		public bool Deleted
		{
			get { return documentStatus == DocumentStatus.DELETED; }
		}

		public DateTime DateOfCreate { get; private set; }

		public DateTime DateOfChange { get; private set; }

		public User AuthorOfCreate { get; private set; }

		public User AuthorOfChange { get; private set; }
	}
}
