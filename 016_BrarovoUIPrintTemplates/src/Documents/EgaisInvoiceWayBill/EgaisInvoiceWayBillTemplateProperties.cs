/*
 * Mutable set of waybill fields for the EGAIS waybill report: recipient and seller name, address,
 * license, country code and tax identifiers, plus the product, its amount, the waybill number and
 * the shipping date.
 */
#region Using Directives
using System;
#endregion

namespace Brarovo.UI.PrintTemplates.Documents.EgaisInvoiceWayBill
{
	public class EgaisInvoiceWayBillTemplateProperties : PrintTemplateCurrencySettings
	{
		public string Recipient { get; set; }
		public string RecipientAddress { get; set; }
		public string RecipientLicense { get; set; }
		public string RecipientCountryCode { get; set; }
		public string RecipientInnKpp { get; set; }
		public string Seller { get; set; }
		public string SellerAddress { get; set; }
		public string SellerLicense { get; set; }
		public string SellerCountryCode { get; set; }
		public string SellerInnKpp { get; set; }
		public string ProductName { get; set; }
		/// <summary>
		/// Held as text, so any number formatting is up to whoever fills it.
		/// </summary>
		public string ProductAmount { get; set; }
		public string WayBillNumber { get; set; }
		public DateTime ShippingDate { get; set; }
	}
}
