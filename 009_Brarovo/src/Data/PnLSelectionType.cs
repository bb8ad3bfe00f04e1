namespace Brarovo.Data
{
    /// <summary>
    /// A level of the column headers of the profit and loss report.
    /// </summary>
    public enum PnLSelectionType
    {
        Date,
        Department,
        Conception
    }
}
