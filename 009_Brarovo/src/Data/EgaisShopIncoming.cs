using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisShopIncoming")]
    public class EgaisShopIncoming : EgaisAbstractInternalDocument
    {
        private object nullableEgaisIncomingType;

        private Guid mixedWriteoffRegId;

        private object egaisIncomingType;

        private bool allowOpenLinkedWriteoff;

        public EgaisShopIncoming()
        {
        }

        public bool AllowOpenLinkedWriteoff
        {
            get { return allowOpenLinkedWriteoff; }
            set { allowOpenLinkedWriteoff = value; }
        }

        public object EgaisIncomingType
        {
            get { return egaisIncomingType; }
            set { egaisIncomingType = value; }
        }

        public Guid MixedWriteoffRegId
        {
            get { return mixedWriteoffRegId; }
            set { mixedWriteoffRegId = value; }
        }

        public object NullableEgaisIncomingType
        {
            get { return nullableEgaisIncomingType; }
            set { nullableEgaisIncomingType = value; }
        }
    }
}
