using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The discount service's answer to a save of a discount period or type.
    /// </summary>
    [DataClass("DiscountServiceResult")]
    public class DiscountServiceResult
    {
        private bool success;

        public DiscountServiceResult()
        {
        }

        public bool Success
        {
            get { return success; }
            set { success = value; }
        }
    }
}
