/*
 * Turns incoming documents and accounting transactions into ExportBankStatementsRecord rows, and
 * can merge several rows into one. Each path fills the record from its source and builds
 * purpose-of-payment lines with ExportBankStatementPurposeOfPaymentBuilder. The addComments flag
 * set at construction decides whether comments go into those lines for documents and merges, while
 * transactions always pass their comment. CreateFrom picks the path by runtime type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Properties;

namespace Brarovo.UI.BankStatements
{
	public class ExportBankStatementsRecordFactory
	{
		private readonly bool addComments;

		public ExportBankStatementsRecordFactory(bool addComments)
		{
			this.addComments = addComments;
		}

		/// <summary>
		/// Read from configuration on every call, so each new record gets the current setting.
		/// </summary>
		private static int GetDefaultOrderOfPayment()
		{
			return BankStatementConfig.Instance.DefaultOrderOfPayment;
		}

		/// <summary>
		/// Items are grouped by NdsPercent, null and zero rates are dropped, and each group's
		/// NDSSumm is totalled under its rate. For example, two items at 20 with NDSSumm 10 and 5
		/// give the entry 20 → 15.
		/// </summary>
		public ExportBankStatementsRecord Create(AbstractIncomingDocument document)
		{
			var num = document.IncomingDocumentNumber;
			var sum = document.Sum;
			var values =
				(from item in document.Items
					group item by item.NdsPercent into g
					where g.Key != null && (decimal) g.Key != 0.0M
					select g);
			// One list is shared by every InvoiceRecord built here, and those records are only
			// read for NDSSumm.
			var colletionStub = new BindingList<InvoiceRecord>();
			var pairs = new Dictionary<decimal, decimal>();
			foreach (var value in values)
			{
				var source = from item in value
					select new InvoiceRecord(item, document.Supplier, colletionStub);
				decimal sum1 = source.Sum(rec => rec.NDSSumm);
				pairs[(decimal) value.Key] = sum1;
			}

			var incomingDate = document.IncomingDate;
			// The document comment is passed to the builder only when addComments is set.
			var details = ExportBankStatementPurposeOfPaymentBuilder.BuildPurposeOfPaymentLines(num, incomingDate,
				addComments ? document.Comment : null, sum, pairs);
			// The payment date falls back to today when ManualPaymentDate is null, and the
			// transaction id and account stay null for documents.
			var exportBankStatementRecord = new ExportBankStatementsRecord(
				Guid.NewGuid(),
				document.DocDepartmentTo,
				document.Id,
				null,
				null,
				document.DateIncoming,
				document.ManualPaymentDate.GetValueOrDefault(DateTime.Today),
				num,
				document.Supplier,
				sum,
				details,
				document.Comment, pairs,
				Resources.ExportBankStatementsRecordTypeDocument,
				GetDefaultOrderOfPayment(),
				incomingDate,
				document.Number
			);
			return exportBankStatementRecord;
		}

		/// <summary>
		/// A positive Sum is treated as a return, taking the From account and the To counteragent;
		/// zero or a negative Sum takes the To account and the From counteragent. The record holds
		/// the absolute value, so -250 becomes 250, and the number falls back to Num when
		/// CashOrderNumber is blank.
		/// </summary>
		public static ExportBankStatementsRecord Create(AccountingTransaction transaction)
		{
			var num = transaction.CashOrderNumber.IsNullOrWhiteSpace() ? transaction.Num : transaction.CashOrderNumber;
			var sum = Math.Abs(transaction.Sum.GetValueOrDefault());
			var date = transaction.Date;
			var details =
				ExportBankStatementPurposeOfPaymentBuilder.BuildPurposeOfPaymentLines(num, date, transaction.Comment,
					sum, null);
			var returns = transaction.Sum.GetValueOrDefault() > 0;
			var exportBankStatementRecord = new ExportBankStatementsRecord(
				Guid.NewGuid(),
				transaction.Department,
				transaction.DocumentId,
				transaction.Id,
				returns ? transaction.From.Account : transaction.To.Account,
				transaction.Date,
				transaction.Date,
				num,
				returns ? transaction.To.Counteragent : transaction.From.Counteragent,
				sum,
				details,
				transaction.Comment, new Dictionary<decimal, decimal>(),
				Resources.ExportBankStatementsRecordTypeTransaction,
				GetDefaultOrderOfPayment(),
				date,
				num
			);
			return exportBankStatementRecord;
		}

		public ExportBankStatementsRecord CreateFrom(object obj)
		{
			switch (obj)
			{
				case AbstractIncomingDocument document1:
					return Create(document1);
				case AccountingTransaction transaction:
					return Create(transaction);
				default:
					// Any other type, including null, throws because null matches none of the type
					// patterns.
					throw new NotSupportedException();
			}
		}

		/// <summary>
		/// Department, recipient and order of payment come from the first record, the dates are the
		/// latest ones, the non-blank numbers are joined with commas, and the sums are added. The
		/// records collection must not be empty, because First and Max throw on an empty sequence.
		/// </summary>
		public ExportBankStatementsRecord Merge(bool updateRecords, ICollection<ExportBankStatementsRecord> records)
		{
			// Comments go into the purpose lines only when addComments is set, and blank comments
			// are skipped.
			var strArray = addComments
				? records.Where(r => !r.Comment.IsNullOrWhiteSpace()).Select(r => r.Comment).ToArray()
				: null;
			var purposeOfPaymentLines =
				ExportBankStatementPurposeOfPaymentBuilder.BuildPurposeOfPaymentLines(
					records.Select(r => new Pair<string, DateTime?>(r.Num, r.IncomingDocumentDate)).ToArray(), strArray,
					records.Select(r => r.Sum), records.Select(r => r.SumByNds).ToArray());
			var exportBankStatementsRecord1 = records.First();
			var exportBankStatementsRecord2 = new ExportBankStatementsRecord(
				Guid.NewGuid(),
				exportBankStatementsRecord1.Department,
				null,
				null,
				null,
				records.Max(r => r.Date),
				records.Max(r => r.PaymentDate),
				records.Where(r => !r.Num.IsNullOrWhiteSpace()).Select(r => r.Num).JoinWithComma(),
				exportBankStatementsRecord1.Recipient,
				records.Sum(r => r.Sum),
				purposeOfPaymentLines,
				null,
				new Dictionary<decimal, decimal>(),
				Resources.ExportBankStatementsRecordTypeMerged,
				exportBankStatementsRecord1.OrderOfPayment,
				null,
				null)
			{
				IsResultOfMerge = true,
				ShouldMerge = true
			};
			// The source records are always attached. With updateRecords they are also linked back
			// through ParentId and flagged as being merged.
			exportBankStatementsRecord2.MergedRecords.AddRange(records);
			if (updateRecords)
				exportBankStatementsRecord2.MergedRecords.ForEach(r =>
				{
					r.ParentId = exportBankStatementsRecord2.Id;
					r.IsBeingMerged = true;
				});
			return exportBankStatementsRecord2;
		}
	}
}
