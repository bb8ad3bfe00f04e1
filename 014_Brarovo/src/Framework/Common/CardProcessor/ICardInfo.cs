namespace Brarovo.Framework.Common.CardProcessor
{
    /// <summary>
    /// What was read from a swiped card.
    /// </summary>
    public interface ICardInfo
    {
        /// <summary>
        /// The card's track as read.
        /// </summary>
        string Track { get; }
    }
}
