using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("MappingElement")]
    public class MappingElement
    {
        private string transferType;

        private Guid nativeElementId;

        private Guid id;

        private string externalElementId;

        private string elementType;

        private Conception conception;

        public MappingElement()
        {
        }

        public MappingElement(object arg0, object arg1, object arg2, object arg3, object arg4)
        {
        }

        public Conception Conception
        {
            get { return conception; }
            set { conception = value; }
        }

        public string ElementType
        {
            get { return elementType; }
            set { elementType = value; }
        }

        public string ExternalElementId
        {
            get { return externalElementId; }
            set { externalElementId = value; }
        }

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        public Guid NativeElementId
        {
            get { return nativeElementId; }
            set { nativeElementId = value; }
        }

        public string TransferType
        {
            get { return transferType; }
            set { transferType = value; }
        }
    }
}
