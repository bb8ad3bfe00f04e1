using System;

namespace Brarovo.UI.Validation
{
    /// <summary>
    /// The occasions on which a validator runs; a validator runs when its occasions and the
    /// current ones share a flag.
    /// </summary>
    [Flags]
    public enum ValidateOn
    {
        Save = 1,
        Process = 2,
        RowChanged = 4,
        AnyInvoiceChange = 8,

        /// <summary>
        /// Every occasion.
        /// </summary>
        AllAndSuppress = Save | Process | RowChanged | AnyInvoiceChange
    }
}
