using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DocumentSettings")]
    public class DocumentSettings
    {
        private bool useBarcodesInDocuments;

        private bool skipFirstInventoryStep;

        private Dictionary<DocumentType, DefaultDocumentTime> defaultDocumentTimes = new Dictionary<DocumentType, DefaultDocumentTime>();

        public DocumentSettings()
        {
        }

        public Dictionary<DocumentType, DefaultDocumentTime> DefaultDocumentTimes
        {
            get { return defaultDocumentTimes; }
            set { defaultDocumentTimes = value; }
        }

        public bool SkipFirstInventoryStep
        {
            get { return skipFirstInventoryStep; }
            set { skipFirstInventoryStep = value; }
        }

        public bool UseBarcodesInDocuments
        {
            get { return useBarcodesInDocuments; }
            set { useBarcodesInDocuments = value; }
        }
    }
}
