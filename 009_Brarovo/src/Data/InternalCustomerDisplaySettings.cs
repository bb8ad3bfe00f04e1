using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The customer display built into a fiscal register.
    /// </summary>
    [DataClass("InternalCustomerDisplaySettings")]
    public class InternalCustomerDisplaySettings
    {
        public bool IsEnabled { get; set; }

        public string IdleText { get; set; }

        public int Chars { get; set; }

        public int Rows { get; set; }

        /// <summary>
        /// A switched-off two-line display of 20 characters with no idle text.
        /// </summary>
        public static InternalCustomerDisplaySettings CreateDefaultSettings()
        {
            return new InternalCustomerDisplaySettings { IsEnabled = false, IdleText = string.Empty, Chars = 20, Rows = 2 };
        }
    }
}
