/*
 * Keeps an invoice line's quantity fields consistent with its product container, and fills in a
 * line's VAT rate, container and store when a product is chosen. The container handlers convert
 * between the amount in measure units and the amount in containers, using the container's Count as
 * the factor. When a product changes, the VAT rate comes from the product and the view's container
 * list is refreshed. The store is either the model's default store or the nearest store set on a
 * line above. Each override calls its base handler first and then adjusts the record.
 */
#region using

using System;
using System.Linq;

using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.UI.Invoices.Behaviors;
using Brarovo.UI.Invoices.Views;

#endregion

namespace Brarovo.UI.Invoices
{
    /// <summary>
    /// Стандартная реализация контроллера накладной
    /// </summary>
    public abstract class AbstractInvoiceControllerCommonBehavior : AbstractInvoiceController
    {
        protected AbstractInvoiceControllerCommonBehavior(IInvoiceView invoiceView)
            : base(invoiceView)
        {
        }

        #region ProductContainerHelper

        /// <summary>
        /// Derives the container amount from the measure-unit amount. It is skipped when there is
        /// no container, or when Count is zero, which would divide by zero. Example: Count 6 and 18
        /// units give 3 containers.
        /// </summary>
        protected override void AmountInMeasureUnitChanged(AbstractInvoiceRecord record)
        {
            base.AmountInMeasureUnitChanged(record);
            if (record.ProductContainer != null && record.ProductContainer.Count != 0)
            {
                record.AmountInContainer = record.AmountInMeasureUnit / record.ProductContainer.Count;
            }
        }

        /// <summary>
        /// The reverse conversion: 3 containers with Count 6 give 18 measure units. Without a
        /// container the measure-unit amount is left as it is.
        /// </summary>
        protected override void AmountInContainerChanged(AbstractInvoiceRecord record)
        {
            base.AmountInContainerChanged(record);
            if (record.ProductContainer != null)
            {
                record.AmountInMeasureUnit = record.ProductContainer.Count*record.AmountInContainer;
            }
        }

        /// <summary>
        /// A new container keeps the amount typed in containers and rescales the measure-unit
        /// amount to the new Count.
        /// </summary>
        protected override void ProductContainerChanged(AbstractInvoiceRecord record)
        {
            base.ProductContainerChanged(record);
            if (record.ProductContainer != null)
            {
                record.AmountInMeasureUnit = record.ProductContainer.Count*record.AmountInContainer;
            }
        }

        #endregion

        // Поиск ближайшего вышестоящего цеха в строках накладной.
        #region StoreHelper

        protected override void InvoiceProductChanged(AbstractInvoiceRecord record)
        {
            base.InvoiceProductChanged(record);
            if (record == null)
            {
                return;
            }
            if (record.InvoiceProduct != null)
            {
                // The VAT rate is copied from the product, and the grid is given the containers
                // that belong to this product.
                record.NDSPercent = record.InvoiceProduct.VatPercent;
                invoiceView.SetProductContainers(GetProductContainers(record.InvoiceProduct));
                if (record.InvoiceProduct != null && invoiceModel.UseDefaultStore)
                {
                    // The default store replaces any store already on the line. The branch below
                    // only fills a line whose store is empty.
                    record.RecordStore = invoiceModel.DefaultStore;
                }
                else if (!invoiceModel.UseDefaultStore && record.RecordStore == null)
                {
                    record.RecordStore = FindNearestUpStore(record);
                }
                // A line without a container gets the first one offered (the product's measure
                // unit), so the amount typed in containers reaches the measure-unit amount.
                record.ProductContainer = record.ProductContainer ?? GetProductContainers(record.InvoiceProduct).First();
                // Called through the virtual handler so that overrides also recompute amounts for
                // the container that may just have been assigned.
                ProductContainerChanged(record);
            }
        }

        protected override void CounteragentProductChanged(AbstractInvoiceRecord record)
        {
            base.CounteragentProductChanged(record);
            if (record == null)
            {
                return;
            }
            if (record.CounteragentProduct != null && invoiceModel.UseDefaultStore)
            {
                record.RecordStore = invoiceModel.DefaultStore;
            }
            else if (!invoiceModel.UseDefaultStore && record.RecordStore == null)
            {
                record.RecordStore = FindNearestUpStore(record);
            }
        }

        /// <summary>
        /// Walks upward from the line just above this record and returns the first store set on a
        /// line. It returns null when no line above has a store.
        /// </summary>
        private Store FindNearestUpStore(AbstractInvoiceRecord record)
        {
            var index = invoiceModel.RecordList.IndexOf(record);
            // IndexOf gives -1 for a record that is not in the list and 0 for the first line. In
            // both cases there is no line above, so no store is found.
            if (index <= 0)
            {
                return null;
            }
            for (var i = index - 1; i >= 0; i--)
            {
                if (invoiceModel.RecordList[i].RecordStore != null)
                {
                    return invoiceModel.RecordList[i].RecordStore;
                }
            }
            return null;
        }

        #endregion
    }
}
