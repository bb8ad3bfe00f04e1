using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisShopWriteoff")]
    public class EgaisShopWriteoff : EgaisAbstractDocument
    {
        private object status;

        private string sourceRarId;

        private bool readyToSend;

        private object nullableEgaisWriteoffType;

        private object internalDocuments;

        private EgaisShopWriteoffType egaisWriteoffType;

        private object egaisRegister;

        private object dateLastAutomaticUpdate;

        private bool allowCreateShopIncomingByWriteoff;

        public EgaisShopWriteoff()
        {
        }

        public bool AllowCreateShopIncomingByWriteoff
        {
            get { return allowCreateShopIncomingByWriteoff; }
            set { allowCreateShopIncomingByWriteoff = value; }
        }

        public object DateLastAutomaticUpdate
        {
            get { return dateLastAutomaticUpdate; }
            set { dateLastAutomaticUpdate = value; }
        }

        public object EgaisRegister
        {
            get { return egaisRegister; }
            set { egaisRegister = value; }
        }

        public EgaisShopWriteoffType EgaisWriteoffType
        {
            get { return egaisWriteoffType; }
            set { egaisWriteoffType = value; }
        }

        public object InternalDocuments
        {
            get { return internalDocuments; }
            set { internalDocuments = value; }
        }

        public object NullableEgaisWriteoffType
        {
            get { return nullableEgaisWriteoffType; }
            set { nullableEgaisWriteoffType = value; }
        }

        public bool ReadyToSend
        {
            get { return readyToSend; }
            set { readyToSend = value; }
        }

        public string SourceRarId
        {
            get { return sourceRarId; }
            set { sourceRarId = value; }
        }

        public object Status
        {
            get { return status; }
            set { status = value; }
        }
    }
}
