namespace Brarovo.UI.Common.OLAP
{
    /// <summary>How a date field is filtered: by a period or by a list of dates.</summary>
    public enum OlapDateRangeFilterMode
    {
        Range,
        List
    }
}
