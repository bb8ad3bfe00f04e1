using System;

namespace Brarovo.Framework.Common.CardProcessor
{
    /// <summary>
    /// Hands the cards swiped on the readers to the screens that wait for one. A screen adds its
    /// handler while it is open and removes it when it closes.
    /// </summary>
    public abstract class CardProcessorBase
    {
        /// <summary>
        /// Called with the tracks of each swiped card.
        /// </summary>
        protected abstract void CardRolledHandler(object sender, EventArgs<MagnetTrackData> arg);

        /// <param name="cardRolledHandler">Called for each swipe.</param>
        /// <param name="type">The kind of card the screen waits for (empty: any).</param>
        public abstract void AddCardRolledHandler(EventHandler<CardRolledEventArgs> cardRolledHandler, string type);

        public abstract void AddCardRolledHandler(EventHandler<CardRolledEventArgs> onCardRolledEvent, EventHandler<EventArgs<object>> errorHandler, string type);

        /// <param name="priority">Handlers under the current threshold are skipped.</param>
        public abstract void AddCardRolledHandler(EventHandler<CardRolledEventArgs> onCardRolledEvent, EventHandler<EventArgs<object>> errorHandler, string type, int priority);

        public abstract void RemoveCardRolledHandler(EventHandler<CardRolledEventArgs> onCardRolledEvent);

        /// <summary>
        /// While the returned object is not disposed, only handlers of at least that priority get
        /// swipes.
        /// </summary>
        public abstract IDisposable CreateProcessorPriorityThresholdHolder(int priorityThreshold);
    }
}
