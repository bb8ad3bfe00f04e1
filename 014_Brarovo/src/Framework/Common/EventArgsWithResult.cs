namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Event data with a value for the handler and a result the handler may set.
    /// </summary>
    public class EventArgsWithResult<TValue, TResult> : EventArgs<TValue>
    {
        public EventArgsWithResult(TValue value)
            : base(value)
        {
        }

        public TResult Result { get; set; }
    }
}
