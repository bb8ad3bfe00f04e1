/*
 * Wraps one EGAIS unseal event together with the EGAIS reference product matched by barcode, and
 * exposes their fields as flat read-only properties for the unseal report form. Most properties
 * read straight from the event. The name, packed flag and capacity come from the product and fall
 * back to empty, false or null when no product matched.
 */
using System;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Egais.Unseal
{
    /// <summary>
    /// Запись для EgaisUnsealReportForm.
    /// </summary>
    public class EgaisUnsealReportFormRecord : IDeletable
    {
        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="egaisUnsealEvent">Событие распечатывания.</param>
        /// <param name="egaisNomenclatureProduct">Подходящий по штрих-коду продукт из справочника ЕГАИС</param>
        public EgaisUnsealReportFormRecord(EgaisUnsealEvent egaisUnsealEvent, EgaisProductInfo egaisNomenclatureProduct)
        {
            // Most properties dereference the event without a check, so it must not be null, while
            // the product may be null.
            EgaisUnsealEvent = egaisUnsealEvent;
            EgaisProduct = egaisNomenclatureProduct;
        }

        /// <summary>
        /// Событие распечатывания.
        /// </summary>
        public EgaisUnsealEvent EgaisUnsealEvent { get; private set; }

        public EgaisProductInfo EgaisProduct { get; private set; }

        public string EgaisAlcCode => EgaisUnsealEvent.EgaisAlcCode;
        public string EgaisProductName => EgaisProduct == null ? string.Empty : EgaisProduct.FullName;
        /// <summary>
        /// False both when no product matched and when the product's Packed value is null.
        /// </summary>
        public bool Packed => EgaisProduct != null && EgaisProduct.Packed.GetValueOrDefault();
        /// <summary>
        /// Null when no product matched.
        /// </summary>
        public decimal? Capacity => EgaisProduct?.DisplayCapacity;
        public decimal? Amount => EgaisUnsealEvent.UnpackedAmount;
        public int? Volume => EgaisUnsealEvent.Volume;
        public string EgaisMarkCode => EgaisUnsealEvent.EgaisMarkCode;
        public EgaisUnsealEventAction Action => EgaisUnsealEvent.Action;
        public EgaisUnsealEventStatus EgaisUnsealEventStatus => EgaisUnsealEvent.Status;
        public EgaisShopWriteoffType WriteoffType => EgaisUnsealEvent.WriteoffType;
        public User Barman => EgaisUnsealEvent.Barman;
        public DateTime? DateFirstTry => EgaisUnsealEvent.DateFirstTry;
        public DateTime Date => EgaisUnsealEvent.Date;
        public string DocumentNumber => EgaisUnsealEvent.DocumentNumber;
        public Guid? DocumentId => EgaisUnsealEvent.DocumentId;
        public Product Product => EgaisUnsealEvent.Product;
        public string ProductBarCode => EgaisUnsealEvent.ProductBarCode;
        public string ProcessingError => EgaisUnsealEvent.ProcessingError;
        /// <summary>
        /// Taken from the event's status object rather than from the event itself.
        /// </summary>
        public bool MayRenew => EgaisUnsealEventStatus.MayRenew;
        public Group Group => EgaisUnsealEvent.Group;
        public bool Deleted => EgaisUnsealEvent.Deleted;
    }
}
