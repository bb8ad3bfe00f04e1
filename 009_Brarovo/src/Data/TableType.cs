namespace Brarovo.Data
{
    /// <summary>Shape of a table on a hall plan.</summary>
    public enum TableType
    {
        TABLE_TYPE_RECTANGLE,
        TABLE_TYPE_ELLIPSE
    }
}
