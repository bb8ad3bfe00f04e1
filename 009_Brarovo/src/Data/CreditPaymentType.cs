using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CreditPaymentType")]
    public class CreditPaymentType : PaymentType
    {
        private bool useInDeliveryForCounteragents;

        private DocumentProcessor documentProcessor;

        private string deliveryNumberTemplate;

        private bool deliveryNumberIsSuffix;

        private bool authByEmployee;

        private bool authByCounteragent;

        public CreditPaymentType()
        {
        }

        public CreditPaymentType(Guid id)
            : base(id)
        {
        }

        public CreditPaymentType(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8)
        {
        }

        public bool AuthByCounteragent
        {
            get { return authByCounteragent; }
            set { authByCounteragent = value; }
        }

        public bool AuthByEmployee
        {
            get { return authByEmployee; }
            set { authByEmployee = value; }
        }

        public bool DeliveryNumberIsSuffix
        {
            get { return deliveryNumberIsSuffix; }
            set { deliveryNumberIsSuffix = value; }
        }

        public string DeliveryNumberTemplate
        {
            get { return deliveryNumberTemplate; }
            set { deliveryNumberTemplate = value; }
        }

        public DocumentProcessor DocumentProcessor
        {
            get { return documentProcessor; }
            set { documentProcessor = value; }
        }

        public bool UseInDeliveryForCounteragents
        {
            get { return useInDeliveryForCounteragents; }
            set { useInDeliveryForCounteragents = value; }
        }
    }
}
