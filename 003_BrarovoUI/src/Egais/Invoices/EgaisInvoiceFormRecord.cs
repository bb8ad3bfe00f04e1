/*
 * Adapts one EGAIS invoice item into an editable form row, passing nearly every property through
 * to the wrapped InvoiceItem. Reads turn missing numbers into zero and missing text into empty
 * strings. Some setters guard input: negative amounts and prices and a null ARegId are ignored.
 * Choosing a transaction part copies its registration ids into the item. Supplier price-list
 * updates set the product first and then look up the container on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Extensions;
using Brarovo.Common.Interfaces;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Egais.Invoices
{
    /// <summary>
    /// Класс для хрения данных в записи о продукте, принимаемом по накладной.
    /// </summary>
    public class EgaisInvoiceFormRecord : IWithEmptyCheck, 
        IEgaisRecordWithMarks, 
        IEgaisRecordWithTransactionBRegId, 
        IEgaisRecordWithBRegId
    {
        /// <summary>
        /// Backing value for TransactionBRegId; it is kept only on this row and never written into
        /// InvoiceItem.
        /// </summary>
        private EgaisTransactionPart transaction;

        /// <summary>
        /// Starts a blank row around a new outgoing item with a fresh id and empty product info;
        /// EgaisProductFullName stays null.
        /// </summary>
        public EgaisInvoiceFormRecord()
        {
            InvoiceItem = new EgaisOutgoingInvoiceItem(Guid.NewGuid(), new EgaisProductInfo(),
                string.Empty, string.Empty);
        }

        public EgaisInvoiceFormRecord(EgaisAbstractInvoiceItem invoiceItem, EgaisProductInfo egaisNomenclatureProduct)
        {
            // InvoiceItem must be assigned before the next line, because the fallback ProductInfo
            // reads it.
            InvoiceItem = invoiceItem;
            EgaisProductFullName = egaisNomenclatureProduct?.FullName ?? ProductInfo?.FullName;
        }

        public EgaisAbstractInvoiceItem InvoiceItem { get; set; }

        /// <summary>
        /// Null when the item is not an outgoing one, so PrevBRegId then reads as empty and ignores
        /// writes.
        /// </summary>
        private EgaisOutgoingInvoiceItem OutgoingItem
        {
            get { return InvoiceItem as EgaisOutgoingInvoiceItem; }
        }

        public string PrevBRegId
        {
            get { return OutgoingItem != null ? OutgoingItem.PrevBRegId : string.Empty; }
            set
            {
                if (OutgoingItem != null)
                    OutgoingItem.PrevBRegId = value;
            }
        }

        public int Num
        {
            get { return InvoiceItem.Num; }
            set { InvoiceItem.Num = value; }
        }

        public string ARegId
        {
            get { return InvoiceItem.ARegId; }
            // A null value is ignored, so the previous ARegId is kept.
            set { if (value != null) InvoiceItem.ARegId = value; }
        }

        public string BRegId
        {
            get { return InvoiceItem.BRegId; }
            set { InvoiceItem.BRegId = value; }
        }

        public EgaisTransactionPart TransactionBRegId
        {
            get { return transaction; }
            // Copies PrevBRegId and ARegId from the part's key, or clears both when the part is
            // null. A null ARegId in the key leaves the old ARegId in place.
            set
            {
                transaction = value;
                if (transaction != null)
                {
                    PrevBRegId = value.Key.BRegId;
                    ARegId = value.Key.ARegId;
                }
                else
                {
                    PrevBRegId = string.Empty;
                    ARegId = string.Empty;
                }
            }
        }
        
        public EgaisProductInfo ProductInfo
        {
            get { return InvoiceItem.ProductInfo; }
            // A null value is replaced by new empty product info, so this setter never stores
            // null.
            set { InvoiceItem.ProductInfo = value ?? new EgaisProductInfo(); }
        }

        public string EgaisAlcCode
        {
            get { return ProductInfo?.AlcCode; }
        }

        public string EgaisProductFullName { get; private set; }

        public Product SupplierProduct
        {
            get { return InvoiceItem.SupplierProduct; }
            set { InvoiceItem.SupplierProduct = value; }
        }

        public ProductNumCompletionData ProductNum
        {
            // Builds a new wrapper on every read, so two reads never return the same instance.
            get => Product == null ? null : new ProductNumCompletionData { Product = this.Product };
            set { this.Product = value == null ? null : value.Product; }
        }

        public Product Product
        {
            get { return InvoiceItem.Product; }
            set { InvoiceItem.Product = value; }
        }

        public bool Packed => ProductInfo?.Packed ?? false;

        public Container Container
        {
            // Only the container id is stored; the container is resolved on the current Product
            // each time, so it is null without a product or an id.
            get
            {
                if (Product == null || !InvoiceItem.ContainerId.HasValue) return null;
                return Product.GetContainerById(InvoiceItem.ContainerId.Value);
            }
            set
            {
                if (value == null)
                {
                    InvoiceItem.ContainerId = null;
                    return;
                }

                InvoiceItem.ContainerId = value.Id;
            }
        }

        public int MarkCount => InvoiceItem.MarkCount;

        public decimal? Capacity { get { return ProductInfo?.Capacity; } }

        public decimal? DisplayCapacity { get { return ProductInfo?.DisplayCapacity; } }

        public decimal IncomingAmount
        {
            get { return InvoiceItem.IncomingAmount ?? decimal.Zero; }
        }

        /// <summary>
        /// Расчетный объем в бутылках
        /// </summary>
        public decimal Amount
        {
            get { return InvoiceItem.Amount ?? decimal.Zero; }
            set
            {
                // Negative values are silently dropped and the old amount stays; ActualAmount has
                // no such guard.
                if (value < decimal.Zero)
                    return;

                InvoiceItem.Amount = value;
            }
        }

        public decimal ActualAmount
        {
            get { return InvoiceItem.ActualAmount ?? decimal.Zero; }
            set { InvoiceItem.ActualAmount = value; }
        }

        public decimal Price
        {
            get { return InvoiceItem.Price ?? decimal.Zero; }
            set
            {
                if (value < decimal.Zero)
                    return;

                InvoiceItem.Price = value;
            }
        }

        /// <summary>
        /// Uses the actual amount rather than the expected one, for example 12 × 150.50 = 1806.00.
        /// A missing amount or price counts as zero.
        /// </summary>
        public decimal Sum => ActualAmount*Price;

        public AlcoholClass AlcoholClass => InvoiceItem.AlcoholClass;

        public string AlcoholClassText => InvoiceItem.AlcoholClassText;

        public EgaisOrganizationInfo Producer => ProductInfo?.Producer;

        public EgaisOrganizationInfo Importer
        {
            get
            {
                // Runs the form A lookup on every read and returns the original client of the
                // first form whose ARegId matches this row, or null.
                var egaisFormsA = EgaisDocumentHelper.GetEgaisFormsA();

                if (!egaisFormsA.Any()) return null;
                return egaisFormsA
                    .Where(formA => formA.ARegId == ARegId)
                    .Select(formA => formA.OriginalClient)
                    .FirstOrDefault();
            }
        }

        /// <summary>
        /// Rows of this type are never treated as empty by the empty check.
        /// </summary>
        public bool IsEmptyRow => false;

        public List<EgaisMarkBox> MarkBoxes
        {
            get { return InvoiceItem.MarksByBox; }
            set { InvoiceItem.MarksByBox = value; }
        }

        public List<EgaisMark> Marks => InvoiceItem.Marks;

        public List<EgaisMark> MarksNotConfirmed
        {
            get { return InvoiceItem.MarksNotConfirmed; }
            set { InvoiceItem.MarksNotConfirmed = value; }
        }

        public bool IsProductABeer => InvoiceItem.IsProductABeer;

        public string ProducerCountryCodeFromEgais
        {
            get
            {
                // Returns an empty string when the producer, its address or its country is
                // missing.
                if (Producer == null || Producer.Address == null || Producer.Address.Country == null) return string.Empty;
                return Producer.Address.Country;
            }
        }

        public decimal VatPercent
        {
            get
            {
                // Zero when the product or its tax category is absent.
                return Product != null && Product.TaxCategory != null 
                    ? Product.TaxCategory.VatPercent 
                    : decimal.Zero;
            }
        }

        public void MakePrevBRegIdFromBRegId()
        {
            // The copy must come before clearing BRegId. For a non-outgoing item the copy is
            // ignored, but BRegId is still cleared.
            PrevBRegId = BRegId;
            BRegId = string.Empty;
        }
        
        public void UpdateItemBySupplierPrice(SupplierPriceList supplierPrice)
        {
            if (SupplierProduct == null || supplierPrice == null) return;
            // Takes the first non-deleted price item whose supplier product equals this row's. If
            // none matches, the call below changes nothing.
            var priceItem = supplierPrice.AllNotDeletedItems().FirstOrDefault(item => Equals(item.SupplierProduct, SupplierProduct));
            UpdateItemBySupplierPriceItem(priceItem);
        }

        public void UpdateItemBySupplierPriceItem(SupplierPriceListItem priceItem)
        {
            if (priceItem == null) return;
            // Product is set first because the container lookup on the next line runs on the new
            // product.
            Product = priceItem.NativeProduct;
            Container = Product.GetContainerById(priceItem.ContainerId);
        }
    }
}
