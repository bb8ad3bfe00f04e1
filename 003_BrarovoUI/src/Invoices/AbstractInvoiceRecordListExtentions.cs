/*
 * Extension helpers returning the distinct non-null products of invoice records, optionally only
 * those that may have assembly charts; a null list yields an empty list.
 */
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Models;
using Brarovo.Data;

namespace Brarovo.UI.Invoices
{
	public static class AbstractInvoiceRecordListExtentions
	{
		public static List<Product> GetInvoiceProductList(this IList<AbstractInvoiceRecord> recordList)
		{
			if (recordList == null) return new List<Product>();
			return recordList.Where(record => record.InvoiceProduct != null).Select(record => record.InvoiceProduct).Distinct().ToList();
		}

		public static List<Product> GetInvoiceProductWithAssemblyChartList(this IList<AbstractInvoiceRecord> recordList)
		{
			return GetInvoiceProductList(recordList).Where(prod => prod != null && prod.MayHaveAssemblyCharts).ToList();
		}
	}
}
