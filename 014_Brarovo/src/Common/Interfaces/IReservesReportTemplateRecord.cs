using Brarovo.Data;

namespace Brarovo.Common.Interfaces
{
    /// <summary>
    /// A reservation or banquet as the reservations report prints it.
    /// </summary>
    public interface IReservesReportTemplateRecord
    {
        Reserve Reserve { get; }

        string ActivityType { get; }

        string BrdType { get; }

        decimal PrepaySum { get; }

        string ReservedTables { get; }

        string RestaurantSection { get; }
    }
}
