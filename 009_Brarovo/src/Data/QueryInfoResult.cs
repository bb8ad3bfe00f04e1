using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>The payment registers and tax items a fiscal register reports.</summary>
    [DataClass("QueryInfoResult")]
    public class QueryInfoResult : AgentPostResult
    {
        public List<FiscalRegisterPaymentTypeInfo> PaymentTypesInfo { get; set; } = new List<FiscalRegisterPaymentTypeInfo>();

        public List<FiscalRegisterTaxItem> TaxesInfo { get; set; } = new List<FiscalRegisterTaxItem>();
    }
}
