using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Incoming of alcohol to the shop register (surplus, production, re-grading).</summary>
    [DataClass("EgaisShopIncoming")]
    public class EgaisShopIncoming : EgaisAbstractInternalDocument
    {
        private EgaisShopIncomingType egaisIncomingType;

        private string mixedWriteoffRegId;

        private bool allowOpenLinkedWriteoff;

        public EgaisShopIncoming()
        {
            Type = EgaisDocumentTypes.EGAIS_SHOP_INCOMING;
        }

        public EgaisShopIncoming(Guid id, Guid? departmentId, string documentNumber, EgaisInternalDocumentStatus status)
            : base(id, departmentId, documentNumber, status)
        {
            Type = EgaisDocumentTypes.EGAIS_SHOP_INCOMING;
        }

        public EgaisShopIncomingType EgaisIncomingType
        {
            get { return egaisIncomingType; }
            set { egaisIncomingType = value; }
        }

        public string MixedWriteoffRegId
        {
            get { return mixedWriteoffRegId; }
            set { mixedWriteoffRegId = value; }
        }

        public bool AllowOpenLinkedWriteoff
        {
            get { return allowOpenLinkedWriteoff; }
            set { allowOpenLinkedWriteoff = value; }
        }

        public EgaisShopIncomingType NullableEgaisIncomingType
        {
            get { return egaisIncomingType; }
        }
    }
}
