using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("FiscalRegisterPaymentTypeInfo")]
    public class FiscalRegisterPaymentTypeInfo
    {
        private string registerName;

        private string registerId;

        public FiscalRegisterPaymentTypeInfo()
        {
        }

        public string RegisterId
        {
            get { return registerId; }
            set { registerId = value; }
        }

        public string RegisterName
        {
            get { return registerName; }
            set { registerName = value; }
        }

        public bool CanConfigureDescription { get; set; }
    }
}
