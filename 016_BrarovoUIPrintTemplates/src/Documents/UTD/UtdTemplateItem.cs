using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates.Documents.UTD
{
    /// <summary>
    /// A row of the universal transfer document.
    /// </summary>
    public class UtdTemplateItem
    {
        public string Num { get; set; }

        public string Name { get; set; }

        public string ProductNum { get; set; }

        public string UnitCode { get; set; }

        public string Unit { get; set; }

        public decimal Amount { get; set; }

        public decimal PriceWithoutNds { get; set; }

        public decimal SumWithoutNds { get; set; }

        public decimal NdsPercent { get; set; }

        public decimal NdsSum { get; set; }

        public decimal SumWithNds { get; set; }

        public string Country { get; set; }

        public string CountryCode { get; set; }

        public string CustomsDeclarationNumber { get; set; }

        /// <summary>A blank row with only its number, for a document without rows.</summary>
        public static UtdTemplateItem EmptyItem(int num)
        {
            return new UtdTemplateItem
            {
                Num = num.ToString(),
                Name = string.Empty,
                ProductNum = string.Empty,
                UnitCode = string.Empty,
                Unit = string.Empty,
                Country = string.Empty,
                CountryCode = string.Empty,
                CustomsDeclarationNumber = string.Empty
            };
        }

        /// <summary>A row of the invoice editor.</summary>
        public static UtdTemplateItem FromInvoiceRecord(InvoiceRecord record)
        {
            var item = FromProduct(record.Num.ToString(), record.Product);
            item.Unit = record.Container != null ? record.Container.Name : item.Unit;
            item.Amount = record.InCount;
            item.PriceWithoutNds = record.PriceWithoutNds;
            item.SumWithoutNds = record.SummWithoutNDS;
            item.NdsPercent = record.Nds;
            item.NdsSum = record.NDSSumm;
            item.SumWithNds = record.InPrice;
            item.CustomsDeclarationNumber = record.CustomsDeclarationNumber ?? string.Empty;
            return item;
        }

        /// <summary>
        /// A stored item of the document; the customs declaration number comes from the editor's row of the same item
        /// when <paramref name="records"/> holds one.
        /// </summary>
        public static UtdTemplateItem FromInvoiceItem(AbstractInvoiceItem invoiceItem, AbstractInvoiceDocument invoice, IEnumerable<InvoiceRecord> records)
        {
            var item = FromProduct(invoiceItem.Num, invoiceItem.Product);
            var container = invoiceItem.Product != null && invoiceItem.ContainerId.HasValue
                ? invoiceItem.Product.GetContainerById(invoiceItem.ContainerId.Value)
                : null;
            if (container != null)
                item.Unit = container.Name;
            item.Amount = invoiceItem.Amount;
            item.PriceWithoutNds = invoiceItem.PriceWithoutNds;
            item.SumWithoutNds = invoiceItem.SumWithoutNds.GetValueOrDefault();
            item.NdsPercent = invoiceItem.NdsPercent.GetValueOrDefault();
            item.SumWithNds = invoiceItem.Sum.GetValueOrDefault() - invoiceItem.DiscountSum.GetValueOrDefault();
            item.NdsSum = item.SumWithNds - item.SumWithoutNds;
            var record = records.FirstOrDefault(r => r.ItemId == invoiceItem.Id);
            item.CustomsDeclarationNumber = (record != null ? record.CustomsDeclarationNumber : invoiceItem.CustomsDeclarationNumber) ?? string.Empty;
            return item;
        }

        private static UtdTemplateItem FromProduct(string num, Product product)
        {
            var item = EmptyItem(0);
            item.Num = num;
            if (product == null)
                return item;
            item.Name = product.NameLocal;
            item.ProductNum = product.Num;
            if (product.MainUnit != null)
            {
                item.Unit = product.MainUnit.NameLocal;
                item.UnitCode = product.MainUnit.Code;
            }
            if (product.SourceNature != null)
            {
                item.Country = product.SourceNature.TwoLettersCode;
                item.CountryCode = product.SourceNature.Code;
            }
            return item;
        }
    }
}
