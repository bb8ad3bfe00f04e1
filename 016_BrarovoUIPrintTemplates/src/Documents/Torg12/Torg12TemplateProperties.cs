using System;

namespace Brarovo.UI.PrintTemplates.Documents.Torg12
{
    /// <summary>
    /// Header of the TORG-12 consignment note: the shipper and the consignee, the document and its totals.
    /// </summary>
    public class Torg12TemplateProperties : PrintTemplateCurrencySettings
    {
        public Torg12TemplateProperties(PrintTemplateHeaderSettings provider, PrintTemplateHeaderSettings seller, string department,
            string invoiceNumber, DateTime? transportationDate, decimal baseTrnsSum, string accountantFullName, string resonWriteOff,
            string transportationInvoiceNumber, string deliveryAddress, DateTime? dueDate = null, DateTime? manualPaymentDate = null)
        {
            Provider = provider;
            Seller = seller;
            Department = department;
            InvoiceNumber = invoiceNumber;
            TransportationDate = transportationDate;
            BaseTrnsSum = baseTrnsSum;
            AccountantFullName = accountantFullName;
            ResonWriteOff = resonWriteOff;
            TransportationInvoiceNumber = transportationInvoiceNumber;
            DeliveryAddress = deliveryAddress;
            DueDate = dueDate;
            ManualPaymentDate = manualPaymentDate;
        }

        public PrintTemplateHeaderSettings Provider { get; private set; }

        public PrintTemplateHeaderSettings Seller { get; private set; }

        public string Department { get; private set; }

        public string InvoiceNumber { get; private set; }

        public DateTime? TransportationDate { get; private set; }

        public decimal BaseTrnsSum { get; private set; }

        public string AccountantFullName { get; private set; }

        public string ResonWriteOff { get; private set; }

        public string TransportationInvoiceNumber { get; private set; }

        public string DeliveryAddress { get; private set; }

        public DateTime? DueDate { get; private set; }

        public DateTime? ManualPaymentDate { get; private set; }

        public string ProviderName
        {
            get { return Provider != null ? Provider.CompanyName : string.Empty; }
        }

        public string SellerName
        {
            get { return Seller != null ? Seller.CompanyName : string.Empty; }
        }
    }
}
