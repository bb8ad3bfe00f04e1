/*
 * Wraps a sale event or one of its items as a single report row. The constructor used picks the
 * shape: an event row has no parent, and an item row points to its event through ParentId. Most
 * read-only properties prefer the item and fall back to the event. Event-only fields (Barman,
 * CashRegister, Number, Shift) return null on item rows, so they show only on the event row.
 */
using System;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.EGAIS.SalesReport
{
    /// <summary>
    /// Отчетная форма для отображения <see cref="EgaisSaleEvent"/> для <see cref="EgaisSalesReportForm"/>.
    /// </summary>
    public sealed class EgaisSalesReportFormRecord : IDeletable
    {
        #region Свойства

        public Guid Id { get; }

        public Guid? ParentId => _parentId;

        /// <summary>
        /// Событие продажи алкоголя.
        /// </summary>
        public EgaisSaleEvent EgaisSaleEvent { get; }

        /// <summary>
        /// Продаваемый товар.
        /// </summary>
        public EgaisSaleEventItem EgaisSaleEventItem { get; }

        /// <summary>
        /// Продукция из базы НСИ ЕГАИС.
        /// </summary>
        public EgaisProductInfo EgaisProduct { get; }

        public string EgaisAlcCode => EgaisSaleEventItem?.EgaisAlcCode;

        public string EgaisProductName => EgaisProduct?.FullName;

        public decimal? Capacity => EgaisProduct?.DisplayCapacity;

        public int? Volume => EgaisSaleEventItem?.Volume;

        public string EgaisMarkCode => EgaisSaleEventItem?.EgaisMarkCode;

        /// <summary>
        /// Item rows show their own status; event rows show the event status.
        /// </summary>
        public EgaisSaleEventStatus EgaisSaleEventStatus =>
            EgaisSaleEventItem != null ? EgaisSaleEventItem.Status : EgaisSaleEvent.Status;

        public User Barman => EgaisSaleEventItem == null ? EgaisSaleEvent.Barman : null;

        public DateTime? DateFirstTry => EgaisSaleEvent.DateFirstTry;

        /// <summary>
        /// The item date is used when present, otherwise the event date.
        /// </summary>
        public DateTime Date => EgaisSaleEventItem?.Date ?? EgaisSaleEvent.Date;

        public string DocumentNumber => EgaisSaleEvent.DocumentNumber;

        public Guid? DocumentId => EgaisSaleEvent.DocumentId;

        public Product Product => EgaisSaleEventItem?.Product;

        public string Ean => EgaisSaleEventItem?.Ean;

        public string CashRegister => EgaisSaleEventItem == null ? EgaisSaleEvent.CashRegister : null;

        public string Number => EgaisSaleEventItem == null ? EgaisSaleEvent.Number : null;

        public string Shift => EgaisSaleEventItem == null ? EgaisSaleEvent.Shift : null;

        public decimal? Price => EgaisSaleEventItem?.Price;

        public string ProcessingError => EgaisSaleEventItem != null ? EgaisSaleEventItem.ProcessingError : EgaisSaleEvent.ProcessingError;

        /// <summary>
        /// Depends on the status chosen above, so item and event rows can differ.
        /// </summary>
        public bool MayRenew => EgaisSaleEventStatus.MayRenew;

        /// <summary>
        /// Item rows take the deletion flag of their event, so deleting an event affects its item
        /// rows too.
        /// </summary>
        public bool Deleted => EgaisSaleEvent.Deleted;         

        #endregion

        private readonly Guid? _parentId;

        /// <summary>
        /// Event row: the item and product stay null, so item-based properties such as Price or Ean
        /// return null.
        /// </summary>
        public EgaisSalesReportFormRecord(EgaisSaleEvent saleEvent)
        {
            EgaisSaleEvent = saleEvent;
            Id = saleEvent.Id;
            _parentId = null;
        }

        public EgaisSalesReportFormRecord(EgaisSaleEventItem saleEventItem,
                EgaisSaleEvent saleEvent, EgaisProductInfo egaisProductInfo)
        {
            EgaisSaleEvent = saleEvent;
            EgaisSaleEventItem = saleEventItem;
            EgaisProduct = egaisProductInfo;
            Id = saleEventItem.Id;
            // The parent link comes from the item's SaleEventId, not from the passed saleEvent's
            // Id.
            _parentId = saleEventItem.SaleEventId;
        }
    }
}
