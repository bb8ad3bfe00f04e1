namespace Brarovo.UI.PrintTemplates.Documents.ReturnedInvoice
{
	public class ReturnedInvoiceTemplateProperties : PrintTemplateCurrencySettings
	{
		/// <summary>
		/// InvoiceDate and SumInWords arrive already formatted. The list of items is only counted
		/// and is not kept.
		/// </summary>
		public ReturnedInvoiceTemplateProperties(string organizationName, string documentNumber, string invoiceDate,
            string supplierName, string byerName, string storeList, string comment, decimal returnedInvoiceSum, string sumInWords,
            string currencyName, System.Collections.Generic.List<ReturnedInvoiceTemplateItem> items)
		{
			this.OrganizationName = organizationName;
            this.DocumentNumber = documentNumber;
            this.InvoiceDate = invoiceDate;
            this.SupplierName = supplierName;
            this.ByerName = byerName;
            this.StoreList = storeList;
            this.Comment = comment;
            this.ReturnedInvoiceSum = returnedInvoiceSum;
            this.SumInWords = sumInWords;
		    this.CurrencyName = currencyName;
            // A null list counts as 0 rows.
            this.ItemsCount = items != null ? items.Count : 0;
		}

        public string OrganizationName { get; private set; }

        public string DocumentNumber { get; private set; }

        public string InvoiceDate { get; private set; }

        public string SupplierName { get; private set; }

        public string ByerName { get; private set; }

        public string StoreList { get; private set; }

        public string Comment { get; private set; }

        public int ItemsCount { get; private set; }

        public decimal ReturnedInvoiceSum { get; private set; }

        public string SumInWords { get; private set; }

        public string CurrencyName { get; private set; }
	}
}
