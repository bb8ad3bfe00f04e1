// Stand-in for a model of the shared delivery-restrictions library (not in this repository).
using System;

namespace Brarovo.Common.DeliveryRestrictions.Models
{
    /// <summary>
    /// One rule: a zone served by a terminal of a department on some week days and hours, from a minimum sum.
    /// From and To are minutes since midnight; null is no bound. WeekMap bit 0 is Monday, bit 6 Sunday.
    /// </summary>
    public sealed class DeliveryRestrictionItem
    {
        public DeliveryRestrictionItem(decimal? minSum, Guid? deliveryTerminalId, Guid? departmentId, string zone, int weekMap,
            int? from, int? to, int priority, long deliveryDurationInMinutes, Guid? deliveryServiceProductId)
        {
            MinSum = minSum;
            DeliveryTerminalId = deliveryTerminalId;
            DepartmentId = departmentId;
            Zone = zone;
            WeekMap = weekMap;
            From = from;
            To = to;
            Priority = priority;
            DeliveryDurationInMinutes = deliveryDurationInMinutes;
            DeliveryServiceProductId = deliveryServiceProductId;
        }

        public decimal? MinSum { get; }

        public Guid? DeliveryTerminalId { get; }

        public Guid? DepartmentId { get; }

        public string Zone { get; }

        public int WeekMap { get; }

        public int? From { get; }

        public int? To { get; }

        public int Priority { get; }

        public long DeliveryDurationInMinutes { get; }

        public Guid? DeliveryServiceProductId { get; }
    }
}
