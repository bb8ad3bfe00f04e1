namespace TelteBex.Core
{
    /// <summary>
    /// The kind of value a column of a 1C export holds: it chooses the grid column's format and
    /// the text written to the CSV file.
    /// </summary>
    public enum GridType
    {
        String,
        Flag,
        DateTimeWithoutSeconds,
        Date,
        DateTime,
        TimeSpan,
        Time,
        Integer,
        Decimal,
        Amount,
        Money
    }
}
