using System;

namespace Brarovo.Framework.Common.CardProcessor
{
    /// <summary>
    /// A card was swiped.
    /// </summary>
    public class CardRolledEventArgs : EventArgs
    {
        public CardRolledEventArgs(ICardInfo cardInfo)
        {
            CardInfo = cardInfo;
        }

        public ICardInfo CardInfo { get; private set; }

        /// <summary>
        /// Set by the handler that used the card, so that later handlers leave it alone.
        /// </summary>
        public bool Handled { get; set; }
    }
}
