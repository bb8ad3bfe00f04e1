using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Transfer between the store register and the shop register.</summary>
    [DataClass("EgaisShopTransfer")]
    public class EgaisShopTransfer : EgaisAbstractInternalDocument
    {
        private EgaisShopTransferDirection direction = EgaisShopTransferDirection.TO_SHOP;

        public EgaisShopTransfer()
        {
            Type = EgaisDocumentTypes.EGAIS_SHOP_TRANSFER;
        }

        public EgaisShopTransfer(Guid id, Guid? departmentId, string documentNumber, EgaisInternalDocumentStatus status)
            : base(id, departmentId, documentNumber, status)
        {
            Type = EgaisDocumentTypes.EGAIS_SHOP_TRANSFER;
        }

        public EgaisShopTransferDirection Direction
        {
            get { return direction; }
            set { direction = value; }
        }
    }
}
