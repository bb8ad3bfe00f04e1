namespace Brarovo.Data
{
    /// <summary>
    /// Kind of a report row.
    /// </summary>
    public enum ReportRowType
    {
        COMMON,
        TOTAL
    }
}
