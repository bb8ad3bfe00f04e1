using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Writeoff of alcohol from the shop or store register.</summary>
    [DataClass("EgaisShopWriteoff")]
    public class EgaisShopWriteoff : EgaisAbstractInternalDocument
    {
        private EgaisShopWriteoffType egaisWriteoffType;

        private EgaisRegister egaisRegister = EgaisRegister.SHOP;

        private List<EgaisShopWriteoffLink> internalDocuments = new List<EgaisShopWriteoffLink>();

        private DateTime? dateLastAutomaticUpdate;

        private bool allowCreateShopIncomingByWriteoff;

        public EgaisShopWriteoff()
        {
            Type = EgaisDocumentTypes.EGAIS_SHOP_WRITEOFF;
        }

        public EgaisShopWriteoff(Guid id, Guid? departmentId, string documentNumber, EgaisInternalDocumentStatus status)
            : base(id, departmentId, documentNumber, status)
        {
            Type = EgaisDocumentTypes.EGAIS_SHOP_WRITEOFF;
        }

        public EgaisShopWriteoffType EgaisWriteoffType
        {
            get { return egaisWriteoffType; }
            set { egaisWriteoffType = value; }
        }

        public EgaisRegister EgaisRegister
        {
            get { return egaisRegister; }
            set { egaisRegister = value; }
        }

        public List<EgaisShopWriteoffLink> InternalDocuments
        {
            get { return internalDocuments; }
            set { internalDocuments = value; }
        }

        public DateTime? DateLastAutomaticUpdate
        {
            get { return dateLastAutomaticUpdate; }
            set { dateLastAutomaticUpdate = value; }
        }

        public bool AllowCreateShopIncomingByWriteoff
        {
            get { return allowCreateShopIncomingByWriteoff; }
            set { allowCreateShopIncomingByWriteoff = value; }
        }

        public EgaisShopWriteoffType NullableEgaisWriteoffType
        {
            get { return egaisWriteoffType; }
        }
    }
}
