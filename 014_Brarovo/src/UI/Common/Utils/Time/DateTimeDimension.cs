namespace Brarovo.UI.Common.Utils.Time
{
    /// <summary>
    /// Length of a calendar period.
    /// </summary>
    public enum DateTimeDimension
    {
        Week,
        Month,
        Quarter,
        Year
    }
}
