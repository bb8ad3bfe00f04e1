namespace Brarovo.Data
{
    /// <summary>
    /// Initial sort order of a report column.
    /// </summary>
    public enum ReportColumnOrder
    {
        NONE,
        ASCENDING,
        DESCENDING
    }
}
