using DevExpress.Data;

namespace Brarovo.UI.GroupSummaryAccumulator
{
    /// <summary>
    /// Builds a grid's custom group summary from the data records of the group, one summary event
    /// at a time.
    /// </summary>
    public interface ICustomGroupAccumulator<T> where T : class
    {
        void ProcessCustomSummaryEvent(CustomSummaryEventArgs e, T data);
    }
}
