using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisSaleEventItem")]
    public class EgaisSaleEventItem
    {
        private EgaisSaleEventStatus status;

        private Guid? saleEventId;

        private string processingError;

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

        public string ProcessingError
        {
            get { return processingError; }
            set { processingError = value; }
        }

        public Guid? SaleEventId
        {
            get { return saleEventId; }
            set { saleEventId = value; }
        }

        public EgaisSaleEventStatus Status
        {
            get { return status; }
            set { status = value; }
        }

        private int? volume;

        public int? Volume
        {
            get { return volume; }
            set { volume = value; }
        }

        private string egaisMarkCode;

        public string EgaisMarkCode
        {
            get { return egaisMarkCode; }
            set { egaisMarkCode = value; }
        }

        private DateTime? date;

        public DateTime? Date
        {
            get { return date; }
            set { date = value; }
        }

        private Product product;

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }

        private string ean;

        public string Ean
        {
            get { return ean; }
            set { ean = value; }
        }

        private decimal? price;

        public decimal? Price
        {
            get { return price; }
            set { price = value; }
        }
    }
}
