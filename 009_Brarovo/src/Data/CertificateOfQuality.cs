using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CertificateOfQuality")]
    public class CertificateOfQuality : ProductImage
    {
        private object supplier;

        private PeriodType periodType;

        private int period;

        private string number;

        private int mitT;

        private int maxT;

        private string issuer;

        private string document;

        public CertificateOfQuality()
        {
        }

        /// <summary>
        /// A quality certificate: the image's type, dates and picture, then the supplier, the storage
        /// period and its unit, the lowest and highest storage temperature, the document, the issuer
        /// and the number.
        /// </summary>
        public CertificateOfQuality(ProductImageType type, DateTime? dateStart, DateTime? dateEnd, SavedImageInfo image, User supplier, int period, PeriodType periodType,
            int mitT, int maxT, string document, string issuer, string number)
            : base(type, dateStart, dateEnd, image)
        {
            this.supplier = supplier;
            this.period = period;
            this.periodType = periodType;
            this.mitT = mitT;
            this.maxT = maxT;
            this.document = document;
            this.issuer = issuer;
            this.number = number;
        }

        public string Document
        {
            get { return document; }
            set { document = value; }
        }

        public string Issuer
        {
            get { return issuer; }
            set { issuer = value; }
        }

        public int MaxT
        {
            get { return maxT; }
            set { maxT = value; }
        }

        public int MitT
        {
            get { return mitT; }
            set { mitT = value; }
        }

        public string Number
        {
            get { return number; }
            set { number = value; }
        }

        public int Period
        {
            get { return period; }
            set { period = value; }
        }

        public PeriodType PeriodType
        {
            get { return periodType; }
            set { periodType = value; }
        }

        public object Supplier
        {
            get { return supplier; }
            set { supplier = value; }
        }
    }
}
