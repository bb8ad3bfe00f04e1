namespace Brarovo.Data
{
    /// <summary>
    /// Holds the times of the business day: when it starts and when the operational day closes.
    /// </summary>
    public interface IWithBusinessDaySettings
    {
        BusinessDateSettings BusinessDateSettings { get; }

        OperationalDaySettings OperationalDaySettings { get; }
    }
}
