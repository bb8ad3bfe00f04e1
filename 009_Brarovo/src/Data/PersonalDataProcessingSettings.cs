using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>The company's rules for customers' consent to the processing of their personal data.</summary>
    [DataClass("PersonalDataProcessingSettings")]
    public class PersonalDataProcessingSettings
    {
        public bool IsPdpConsentRequired { get; set; }

        public int ConsentPeriodDays { get; set; }

        public bool NewCustomersConsentToAllByDefault { get; set; }

        /// <summary>SEND until set: the settings screen sends the customers' data while no consent is asked.</summary>
        public CustomerDataTransferType CustomerDataTransferType { get; set; } = CustomerDataTransferType.SEND;
    }
}
