namespace Brarovo.Framework.Common
{
    /// <summary>
    /// A row of a full outer join: the item of either side, or of both when their keys match.
    /// </summary>
    public class OuterJoinPair<TFirst, TSecond>
    {
        public OuterJoinPair(Optional<TFirst> first, Optional<TSecond> second)
        {
            First = first;
            Second = second;
        }

        public Optional<TFirst> First { get; }

        public Optional<TSecond> Second { get; }
    }
}
