using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Where a report row stays when the rows are sorted: LAST rows (totals) stay at the end.</summary>
    [DataClass("RowAnchor")]
    public enum RowAnchor
    {
        NONE,
        LAST
    }
}
