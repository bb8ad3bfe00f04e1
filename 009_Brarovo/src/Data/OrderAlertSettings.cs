using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Order alerts of a section on the front: each alert is shown or not, with its threshold.
    /// </summary>
    [DataClass("OrderAlertSettings")]
    public class OrderAlertSettings
    {
        public bool TimeSinceOpeningShow { get; set; }

        public int TimeSinceOpeningThresholdMinutes { get; set; }

        public bool LargeTotalSumShow { get; set; }

        public int LargeTotalSumThreshold { get; set; }

        public bool LongPrechequeShow { get; set; }

        public int LongPrechequeThresholdMinutes { get; set; }

        public bool CookingDelayShow { get; set; }

        public int CookingDelayThresholdMinutes { get; set; }

        public bool ServingDelayShow { get; set; }

        public int ServingDelayThresholdMinutes { get; set; }

        public bool UnattendedTimeShow { get; set; }

        public int UnattendedTimeThresholdMinutes { get; set; }
    }
}
