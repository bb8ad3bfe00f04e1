using System;

namespace MvvmLight4PhoneTest.Model.sip
{
    /// <summary>
    /// Event data carrying one item: the line, call or text the softphone engine reports.
    /// </summary>
    public class EventPayload<T> : EventArgs
    {
        public EventPayload(T item)
        {
            Item = item;
        }

        public T Item { get; private set; }
    }
}
