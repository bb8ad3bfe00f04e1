/*
 * Builds incoming-invoice CSV data from invoice records. Records with the same container and
 * product are merged into one, with their package amounts added up.
 */
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Csv;
using Brarovo.Data;

namespace Brarovo.UI
{
	/// <summary>
	/// Класс реализует конвертер данных из учетной системы с объединением по одинаковым позициям
	/// </summary>
	internal class CsvBulkInvoiceConverter : CsvIncomingInvoiceConverter
	{
		public CsvBulkInvoiceConverter() { }

		public CsvBulkInvoiceConverter(string fileNameDocument, IList<InvoiceRecord> list) : base(fileNameDocument)
		{
			// Drops records without a container and maps the rest to CSV records. Each container
			// and product pair is kept as its first record, holding the summed amount. For
			// example, amounts 3 and 5 become 8.
			documentList = list.Where(item => item.Container != null).Select<InvoiceRecord, ICsvProductRecord>
				(r => new CsvProductRecord
				{
					CsvProduct = r.Product,
					CsvContainer = r.Container,
					CsvPlanAmount = r.PackageAmount
				}).GroupBy(r => new {r.CsvContainer, r.CsvProduct}, (c, items) =>
				{
					var first = items.FirstOrDefault();
					first.CsvPlanAmount = items.Sum(i => i.CsvPlanAmount);
					return first;
				});
		}

		protected override ICsvProductRecord CreateRecord()
		{
			return new CsvProductRecord();
		}

		public override void ToCsv(string path, bool blank)
		{
			// Always passes false, whatever blank is.
			base.ToCsv(path, false);
		}

		protected override bool PreprocessItems
		{
			get { return true; }
		}

		public override void RemoveDocumentFile(string path)
		{
			// With no document file name, there is nothing to remove.
			if (string.IsNullOrWhiteSpace(fileNameDocument)) return;
			base.RemoveDocumentFile(path);
		}
	}
}
