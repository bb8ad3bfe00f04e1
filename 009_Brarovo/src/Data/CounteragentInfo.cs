using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Legal details of a counteragent: its taxpayer code and its accounting reason code.</summary>
    [DataClass("CounteragentInfo")]
    public class CounteragentInfo
    {
        private string code;

        private string accountingReasonCode;

        public CounteragentInfo()
        {
        }

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        public string AccountingReasonCode
        {
            get { return accountingReasonCode; }
            set { accountingReasonCode = value; }
        }
    }
}
