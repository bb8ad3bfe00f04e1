using Brarovo.Common.Models;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates.Documents.InvoiceBill
{
    /// <summary>A row of the invoice bill.</summary>
    public class InvoiceBillTemplateItem
    {
        public InvoiceBillTemplateItem()
        {
        }

        /// <summary>A row of a returned invoice: its product, package, amount, sums and VAT.</summary>
        public InvoiceBillTemplateItem(AbstractInvoiceRecord record)
        {
            Name = record.InvoiceProduct.NameLocal;
            Unit = Container.GetName(record.ProductContainer, record.InvoiceProduct);
            UnitCode = record.InvoiceProduct.MainUnit.Code;
            Amount = record.AmountInContainer;
            SumPrice = record.RecordSum - record.NDSSum;
            Acciz = string.Empty;
            NdsPrice = record.NDSSum;
            FinalPrice = record.RecordSum;
            Country = record.InvoiceProduct.SourceNature != null ? record.InvoiceProduct.SourceNature.TwoLettersCode : string.Empty;
            CountryCode = record.InvoiceProduct.SourceNature != null ? record.InvoiceProduct.SourceNature.Code : string.Empty;
            DeclarationNumber = string.Empty;
            SetPriceAndNdsPercent(record.Price, record.NDSPercent);
        }

        public string Name { get; set; }

        public string Unit { get; set; }

        public string UnitCode { get; set; }

        public decimal Amount { get; set; }

        /// <summary>Price of one unit.</summary>
        public decimal Price { get; private set; }

        /// <summary>VAT rate, in percent.</summary>
        public decimal NdsPercent { get; private set; }

        /// <summary>Sum without VAT.</summary>
        public decimal SumPrice { get; set; }

        public string Acciz { get; set; }

        public decimal NdsPrice { get; set; }

        /// <summary>Sum with VAT.</summary>
        public decimal FinalPrice { get; set; }

        public string Country { get; set; }

        public string CountryCode { get; set; }

        public string DeclarationNumber { get; set; }

        public void SetPriceAndNdsPercent(decimal price, decimal ndsPercent)
        {
            Price = price;
            NdsPercent = ndsPercent;
        }
    }
}
