using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DocumentSettings")]
    public class DocumentSettings
    {
        private bool useBarcodesInDocuments;

        private object skipFirstInventoryStep;

        private object defaultDocumentTimes;

        public DocumentSettings()
        {
        }

        public object DefaultDocumentTimes
        {
            get { return defaultDocumentTimes; }
            set { defaultDocumentTimes = value; }
        }

        public object SkipFirstInventoryStep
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
