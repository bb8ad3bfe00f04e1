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

        public CertificateOfQuality(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8, object arg9, object arg10, object arg11)
        {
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
