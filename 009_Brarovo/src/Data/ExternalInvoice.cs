using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalInvoice")]
    public class ExternalInvoice
    {
        private object items;

        private string defaultStoreCode;

        private string comment;

        public ExternalInvoice()
        {
        }

        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        public string DefaultStoreCode
        {
            get { return defaultStoreCode; }
            set { defaultStoreCode = value; }
        }

        public object Items
        {
            get { return items; }
            set { items = value; }
        }
    }
}
