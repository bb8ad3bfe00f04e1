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

        /// <summary>
        /// A mapping of a native entity to an element of an outside system. Callers pass the
        /// transfer (outside system) type second and the kind of element third.
        /// </summary>
        public MappingElement(Guid id, string elementType, string externalElement, Guid nativeElementId, string externalElementId)
        {
            this.id = id;
            this.transferType = elementType;
            this.elementType = externalElement;
            this.nativeElementId = nativeElementId;
            this.externalElementId = externalElementId;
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
