using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisUnsealEvent")]
    public class EgaisUnsealEvent
    {
        private EgaisShopWriteoffType writeoffType;

        private int? volume;

        private decimal? unpackedAmount;

        private EgaisUnsealEventStatus status;

        private string productBarCode;

        private Product product;

        private string processingError;

        private Guid id;

        private Group group;

        private string egaisMarkCode;

        private string egaisAlcCode;

        private string documentNumber;

        private Guid? documentId;

        private bool deleted;

        private DateTime? dateFirstTry;

        private DateTime date;

        private User barman;

        private EgaisUnsealEventAction action;

        public EgaisUnsealEvent()
        {
        }

        public EgaisUnsealEventAction Action
        {
            get { return action; }
            set { action = value; }
        }

        public User Barman
        {
            get { return barman; }
            set { barman = value; }
        }

        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        public DateTime? DateFirstTry
        {
            get { return dateFirstTry; }
            set { dateFirstTry = value; }
        }

        public bool Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }

        public Guid? DocumentId
        {
            get { return documentId; }
            set { documentId = value; }
        }

        public string DocumentNumber
        {
            get { return documentNumber; }
            set { documentNumber = value; }
        }

        public string EgaisAlcCode
        {
            get { return egaisAlcCode; }
            set { egaisAlcCode = value; }
        }

        public string EgaisMarkCode
        {
            get { return egaisMarkCode; }
            set { egaisMarkCode = value; }
        }

        public Group Group
        {
            get { return group; }
            set { group = value; }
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

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }

        public string ProductBarCode
        {
            get { return productBarCode; }
            set { productBarCode = value; }
        }

        public EgaisUnsealEventStatus Status
        {
            get { return status; }
            set { status = value; }
        }

        public decimal? UnpackedAmount
        {
            get { return unpackedAmount; }
            set { unpackedAmount = value; }
        }

        public int? Volume
        {
            get { return volume; }
            set { volume = value; }
        }

        public EgaisShopWriteoffType WriteoffType
        {
            get { return writeoffType; }
            set { writeoffType = value; }
        }
    }
}
