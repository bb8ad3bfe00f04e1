using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CustomerDataTransferType")]
    public class CustomerDataTransferType
    {
        public static readonly CustomerDataTransferType NOT_SEND = new CustomerDataTransferType("NOT_SEND");
        public static readonly CustomerDataTransferType SEND = new CustomerDataTransferType("SEND");
        public static readonly CustomerDataTransferType SEND_N_REQUEST = new CustomerDataTransferType("SEND_N_REQUEST");
        public static readonly CustomerDataTransferType[] VALUES = { NOT_SEND, SEND, SEND_N_REQUEST };

        private readonly string name;

        private CustomerDataTransferType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
