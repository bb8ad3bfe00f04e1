using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Table-service settings of a group.
    /// </summary>
    [DataClass("TableServiceSettings")]
    public class TableServiceSettings
    {
        public bool ClientCardBindingMode { get; set; }

        public bool ServicePrintAdditionalCheque { get; set; }

        public bool ShowReservesNotification { get; set; }

        public int MaxCourseNumber { get; set; }
    }
}
