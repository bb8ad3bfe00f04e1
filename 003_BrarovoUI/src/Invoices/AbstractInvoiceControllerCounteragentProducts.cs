/*
 * Links lines of a counteragent invoice to the counteragent's supplier price list, which is held
 * in the price field. The list is reloaded when the counteragent or the invoice date changes, and
 * after a reload every line with a product is run through the product handler again. Choosing our
 * product looks up the matching counteragent product and its price. Choosing a counteragent
 * product sets our product, container and price from the list. Prices go through SetPrice, which
 * writes the gross or net price depending on the company's VAT mode and then lets the calculation
 * handlers recompute sums. The counteragent is saved to and loaded from the document's Supplier.
 */
#region using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.Framework.Attributes.DebugTools;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Invoices.Behaviors;
using Brarovo.UI.Invoices.Views;

#endregion

namespace Brarovo.UI.Invoices
{
    /// <summary>
    /// Реализация контроллера для документов, позволяющих указать контрагента
    /// и товар в его ассортименте
    /// </summary>
    public abstract class AbstractInvoiceControllerCounteragentProducts : AbstractInvoiceControllerCostPriceCalculation
    {
        /// <summary>
        /// Null when no counteragent is selected. Once a counteragent is set and the repository
        /// returns nothing, an empty list with a new Guid takes its place.
        /// </summary>
        private SupplierPriceList price;
        /// <summary>
        /// Throws BrarovoException when the view is null or does not implement
        /// IInvoiceCounteragentView.
        /// </summary>
        private IInvoiceCounteragentView InvoiceView{
            get
            {
                if (invoiceView == null)
                    throw new BrarovoException("invoiceView member must be not null");
                if (!(invoiceView is IInvoiceCounteragentView))
                    throw new BrarovoException("Wrong interface type. Expected IInvoiceCounteragentView");
                return invoiceView as IInvoiceCounteragentView;
            }
        }

        /// <summary>
        /// Throws BrarovoException when the model is null or is not an
        /// AbstractInvoiceModelWithCounterAgent.
        /// </summary>
        private AbstractInvoiceModelWithCounterAgent InvoiceModel
        {
            get
            {
                if (invoiceModel == null)
                    throw new BrarovoException("ReturnedInvoiceModel must be not null");
                if (!(invoiceModel is AbstractInvoiceModelWithCounterAgent))
                    throw new BrarovoException("Wrong model type. Expected AbstractInvoiceModelWithCounterAgent");
                return invoiceModel as AbstractInvoiceModelWithCounterAgent;
            }
        }

        protected AbstractInvoiceControllerCounteragentProducts(IInvoiceCounteragentView invoiceView)
            : base(invoiceView)
        {
        }

        #region ControllerEventHandlers
        /// <summary>
        /// Изменился наш продукт в записи. При смене продукта в строке устанавливаем аналогичный
        /// товар из прайс-листа контрагента, если таковой имеется.
        /// </summary>
        protected override void InvoiceProductChanged(AbstractInvoiceRecord record)
        {
            base.InvoiceProductChanged(record);
            // With no price list loaded, both lookups yield null and the first branch below is
            // skipped.
            var pricelistItems = price?.GetItemsByNativeProduct(record.InvoiceProduct).ToList();
            // Takes the price-list entry whose supplier product is the native product itself, that
            // is, the same product on both sides.
            var counteragentsPriceItem = pricelistItems?.FirstOrDefault(i => i.SupplierProduct.Equals(i.NativeProduct));
            if (counteragentsPriceItem != null)
            {
                record.CounteragentProduct = counteragentsPriceItem.SupplierProduct;
                // Calls the base handler rather than this class's override. The override would set
                // InvoiceProduct and call InvoiceProductChanged again.
                base.CounteragentProductChanged(record);
                SetPrice(record, counteragentsPriceItem.CostPrice);
            }
            else if (record.CounteragentProduct != null && record.InvoiceProduct != null && record.InvoiceProduct.IsNativeProduct && record.CounteragentProduct.IsNativeProduct)
            {
                // Both products are native and no same-product entry exists, so the counteragent
                // product is cleared.
                record.CounteragentProduct = null;
            }
            else if (record.CounteragentProduct != null && record.InvoiceProduct != null)
            {
                // Keeps the counteragent product when the list has it for this product, and takes
                // its price. An outer product missing from the list is cleared instead.
                var spli = price?.GetItemsByNativeProduct(record.InvoiceProduct).FirstOrDefault(i => i.SupplierProduct.Equals(record.CounteragentProduct));
                if (spli == null && record.CounteragentProduct.IsOuter)
                {
                    record.CounteragentProduct = null;
                }
                else if (spli != null)
                {
                    SetPrice(record, spli.CostPrice);
                }
            }
            // A fallback price from supplier info is used when the configuration asks for it and
            // no counteragent product remains. It reads ProductContainer.Id, so the line must have
            // a container at this point.
            if (Config.NeedSubstituteSupplierPrice && record.CounteragentProduct == null && record.InvoiceProduct != null)
            {
                var supplierInfo = SupplierInfo.GetSupplierInfoBy(InvoiceModel.Counteragent, record.InvoiceProduct, record.ProductContainer.Id);
                if (supplierInfo == null)
                {
                    return;
                }

                SetPrice(record, supplierInfo.CostPrice.GetValueOrDefault());
            }
        }

        /// <summary>
        /// In VAT-included mode the value becomes the gross Price, otherwise the net price. Each
        /// branch fires the matching change handler so that sums are recomputed. Any other VAT mode
        /// throws.
        /// </summary>
        private void SetPrice(AbstractInvoiceRecord record, decimal costPrice)
        {
            if (VatAccounting.Equals(VatAccounting.VAT_INCLUDED_IN_PRICE))
            {
                record.Price = costPrice;
                PriceChanged(record);
                return;
            }
            if (VatAccounting.Equals(VatAccounting.VAT_NOT_INCLUDED_IN_PRICE))
            {
                record.PriceWithoutVat = costPrice;
                PriceWithoutVatChanged(record);
                return;
            }
            throw new UnsupportedEnumValueException<VatAccounting>(VatAccounting);
        }

        /// <summary>
        /// Сменился товар контрагента. 
        /// Если мы ставим товар контрагента, отсутствующий в прайс-листе - сбрасываем его в null
        /// Подставляем производимый товар контрагента вместо товара в записи
        /// </summary>
        protected override void CounteragentProductChanged(AbstractInvoiceRecord record)
        {
            base.CounteragentProductChanged(record);

            if (InvoiceModel.Counteragent != null && record.CounteragentProduct != null)
            {
                // Uses the first price-list entry found for this supplier product.
                var spli = price?.GetItemsBySupplierProduct(record.CounteragentProduct).FirstOrDefault();
                if (spli != null)
                {
                    // The order matters. First the product is set and its handler runs, which may
                    // assign a default container and price. Then the price-list container and
                    // price are set last, so they override those defaults.
                    record.InvoiceProduct = spli.NativeProduct;
                    // чтобы пересчитать налоги
                    InvoiceProductChanged(record);
                    record.ProductContainer = record.InvoiceProduct.GetContainerById(spli.ContainerId);
                    // чтобы пересчитать стоимости
                    ProductContainerChanged(record);
                    // The list price is written to the gross Price here, not through SetPrice.
                    record.Price = spli.CostPrice;
                    PriceChanged(record);
                }
                else if (record.CounteragentProduct.IsNativeProduct)
                {
                    // A native product with no price-list entry becomes our product as it stands.
                    record.InvoiceProduct = record.CounteragentProduct;
                    // чтобы пересчитать налоги
                    InvoiceProductChanged(record);
                }
            }
        }
        #endregion

        protected override void UpdateInvoiceDocumentOnSave(AbstractInvoiceDocument invoice)
        {
            base.UpdateInvoiceDocumentOnSave(invoice);
            if (invoice != null)
            {
                invoice.Supplier = InvoiceModel.Counteragent;
            }
        }

        protected override void SetInvoiceDataToModel(AbstractInvoiceDocument invoice)
        {
            base.SetInvoiceDataToModel(invoice);
            if (invoice != null)
            {
                InvoiceModel.Counteragent = invoice.Supplier;
            }
        }

        protected virtual void OnInvoiceViewCounteragentChanged(User counteragent)
        {
            // On a counteragent change, the counteragent product is cleared on every line inside
            // DoActionWithoutHandlers.
            this.DoActionWithoutHandlers(() =>
            {
                foreach(var r in invoiceModel.RecordList)
                {
                    r.CounteragentProduct = null;
                }
            });
        }

        protected override void OnInvoiceModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnInvoiceModelPropertyChanged(e);
            // A counteragent change first clears the lines and then reloads the price list. A date
            // change only checks whether a reload is needed.
            switch (e.PropertyName)
            {
                case "Counteragent":
                {
                    OnInvoiceViewCounteragentChanged(InvoiceModel.Counteragent);
                    UpdateSupplierPriceIfNeeded(InvoiceModel.Counteragent, InvoiceModel.InvoiceDate);
                }
                    break;

                case "InvoiceDate":
                {
                    UpdateSupplierPriceIfNeeded(InvoiceModel.Counteragent, InvoiceModel.InvoiceDate);
                }
                    break;
            }
        }

        /// <summary>
        /// Действия, выполняемые после вставки записи.
        /// </summary>
        protected override void OnAfterPasteRecord(AbstractInvoiceRecord invoiceRecord)
        {
            base.OnAfterPasteRecord(invoiceRecord);
            // After a paste, the product handler runs again so the pasted line is matched against
            // the current price list.
            InvoiceProductChanged(invoiceRecord);
        }

        /// <summary>
        /// Действия, выполняемые перед вставкой записи.
        /// </summary>
        protected override void OnBeforePasteRecord(object rec)
        {
            base.OnBeforePasteRecord(rec);
            var record = rec as AbstractInvoiceRecord;
            // A pasted counteragent product that is not in the current price list is dropped. With
            // no list loaded, the lookup is null and the product is always dropped.
            if (record != null && record.CounteragentProduct != null)
            {
                var spli = price?.GetItemsBySupplierProduct(record.CounteragentProduct).FirstOrDefault();
                if (spli == null)
                {
                    record.CounteragentProduct = null;
                }
            }
        }

        public virtual bool CheckSupplierProduct(Product product)
        {
            // Accepts every product here. Subclasses may override it.
            return true;
        }

        /// <summary>
        /// Обновление прайс-листа контрагента.
        /// </summary>
        private void UpdateSupplierPriceIfNeeded(User supplier, DateTime dt)
        {
            if (supplier == null)
            {
                price = null;
                return;
            }

            // A reload happens when no list is loaded, when the list belongs to another supplier,
            // or when the list does not contain the date. The reload uses the model's counteragent
            // and date, which are the same values the callers pass in.
            if (price == null || (price != null && (!supplier.Equals(price.Supplier) || !price.ContainsDate(dt.Date))))
            {
                price = SupplierPriceRepository.Instance.GetPriceList(MainFormInstance.MainForm, InvoiceModel.Counteragent,
                    InvoiceModel.InvoiceDate.Date);
                // Пересчитываем данные в строках.
                foreach (var r in InvoiceModel.RecordList.Where(r => r.InvoiceProduct != null))
                {
                    // During this loop price may still be null if the repository found nothing,
                    // because the empty placeholder is only created after the loop.
                    InvoiceProductChanged(r);
                }

                // Если не нашли прайсы, то заведем пустой с новым Guid'ом.
                if (price == null)
                {
                    // The placeholder spans only dt to dt for this supplier. That keeps price
                    // non-null, so later calls reload only on a supplier change or a date outside
                    // that range.
                    price = new SupplierPriceList(Guid.NewGuid(), dt, dt, supplier);
                }
            }
        }
    }
}
