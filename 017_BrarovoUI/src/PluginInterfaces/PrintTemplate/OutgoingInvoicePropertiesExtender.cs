using System;

namespace Brarovo.PluginInterfaces.PrintTemplate
{
    /// <summary>The header of an outgoing invoice as it is handed to a plug-in print action.</summary>
    public class OutgoingInvoicePropertiesExtender
    {
        public OutgoingInvoicePropertiesExtender(string documentNumber, DateTime documentDate, string companyName,
            string companyNameWithLegalAddress, string development, string orgDevelopment, string buyerName, string comment)
        {
            DocumentNumber = documentNumber;
            DocumentDate = documentDate;
            CompanyName = companyName;
            CompanyNameWithLegalAddress = companyNameWithLegalAddress;
            Development = development;
            OrgDevelopment = orgDevelopment;
            BuyerName = buyerName;
            Comment = comment;
        }

        public string DocumentNumber { get; private set; }

        public DateTime DocumentDate { get; private set; }

        public string CompanyName { get; private set; }

        public string CompanyNameWithLegalAddress { get; private set; }

        public string Development { get; private set; }

        public string OrgDevelopment { get; private set; }

        public string BuyerName { get; private set; }

        public string Comment { get; private set; }
    }
}
