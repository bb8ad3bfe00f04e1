using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisSaleEventItem")]
    public class EgaisSaleEventItem
    {
        private object status;

        private Guid? saleEventId;

        private object processingError;

        private Guid id;

        private string egaisAlcCode;

        public EgaisSaleEventItem()
        {
        }

        public string EgaisAlcCode
        {
            get { return egaisAlcCode; }
            set { egaisAlcCode = value; }
        }

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        public object ProcessingError
        {
            get { return processingError; }
            set { processingError = value; }
        }

        public Guid? SaleEventId
        {
            get { return saleEventId; }
            set { saleEventId = value; }
        }

        public object Status
        {
            get { return status; }
            set { status = value; }
        }
    }
}
