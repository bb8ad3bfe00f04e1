/*
 * An abstract class implementing ICustomGroupAccumulator<T> that leaves ProcessCustomSummaryEvent
 * abstract for subclasses.
 */
using DevExpress.Data;

namespace Brarovo.UI.GroupSummaryAccumulator
{
    /// <summary>
    /// Контракт для <see cref="ICustomGroupAccumulator{T}"/>.
    /// </summary>
    internal abstract class ContractICustomGroupAccumulator<T> : ICustomGroupAccumulator<T> where T : class
    {
        public abstract void ProcessCustomSummaryEvent(CustomSummaryEventArgs e, T data);
    }
}
