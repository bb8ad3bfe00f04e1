using System.ComponentModel;
using Brarovo.Common.Extensions;
using Brarovo.Data;

namespace Brarovo.UI.Common {
    /// <summary>
    ///     Копировщик из акта приготовления в расходную накладную
    /// </summary>
    public class ProductionDocumentToOutgoingInvoiceCopier : CopierToInvoiceBase<ProductionDocument, OutgoingInvoice> {
        /// <summary>
        ///     Конвертирует записи из документа в записи накладной
        /// </summary>
        /// <param name="sourceDocument">Исходный документ</param>
        /// <returns>Записи в накладной</returns>
        protected override BindingList<InvoiceRecord> ConvertItems(ProductionDocument sourceDocument) {
            var result = new BindingList<InvoiceRecord>();

            foreach (var item in sourceDocument.Items) {
                //Id не указываем, так как новые записи накладной
                var record = new InvoiceRecord(item.Num, null, result) {
                    Product = item.Product,
                    Store = sourceDocument.StoreTo
                };
                // Container is looked up on the item's product only when an id is set; otherwise
                // the record has no container.
                record.Container = item.ContainerId != null
                                       ? item.Product.GetContainerById(item.ContainerId.GetValueOrFakeDefault())
#pragma warning disable 618
                                       : null;
#pragma warning restore 618
                // Produced amount becomes the incoming count of the invoice record.
                record.InCount = (int) item.Amount;
                result.Add(record);
            }
            return result;
        }

        /// <summary>
        ///     Возвращает склад по умолчанию
        /// </summary>
        /// <param name="sourceDocument">Исходный документ</param>
        /// <returns>Склад по умолчанию</returns>
        protected override Store GetDefaultStore(ProductionDocument sourceDocument) {
            // Invoice store defaults to the store the production act delivered to, matching the
            // store set on each record.
            return sourceDocument.StoreTo;
        }
    }
}
