using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Settings of an outside fiscal register: besides its own settings it reports its payment and
    /// tax items, its line width and the OFD protocol versions it offers.
    /// </summary>
    [DataClass("ExternalCashRegisterSettings")]
    public class ExternalCashRegisterSettings : ExternalDeviceSettings
    {
        public List<FiscalRegisterPaymentItem> FiscalRegisterPaymentItems { get; set; } = new List<FiscalRegisterPaymentItem>();

        public List<FiscalRegisterTaxItem> FiscalRegisterTaxItems { get; set; } = new List<FiscalRegisterTaxItem>();

        public ExternalDeviceNumberSetting Font0Width { get; set; }

        public ExternalDeviceCustomEnumSetting OfdProtocolVersion { get; set; }
    }
}
