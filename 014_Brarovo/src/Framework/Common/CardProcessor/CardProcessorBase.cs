using System;
using System.Collections.Generic;
using Brarovo.Input.Processors;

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

        private IList<IInputProcessor> inputProcessors = new List<IInputProcessor>();
        private ICardReaderConfig cardReaderConfig;
        private IReaderDevicesConfig readerDevicesConfig;

        /// <summary>
        /// True between Attach and Detach: only then are swiped cards handed on.
        /// </summary>
        public bool IsAttached { get; private set; }

        /// <summary>
        /// The input processors (readers) the swipes come from, as set by CreateKeyProcessor.
        /// </summary>
        public IList<IInputProcessor> InputProcessors
        {
            get { return inputProcessors; }
        }

        public ICardReaderConfig CardReaderConfig
        {
            get { return cardReaderConfig; }
        }

        public IReaderDevicesConfig ReaderDevicesConfig
        {
            get { return readerDevicesConfig; }
        }

        /// <summary>
        /// Sets up the reading of cards from the given input processors with the reader settings.
        /// </summary>
        public void CreateKeyProcessor(IList<IInputProcessor> processors, ICardReaderConfig cardReaderConfig, IReaderDevicesConfig readerDevicesConfig)
        {
            inputProcessors = processors ?? new List<IInputProcessor>();
            this.cardReaderConfig = cardReaderConfig;
            this.readerDevicesConfig = readerDevicesConfig;
        }

        /// <summary>
        /// Starts handing swiped cards to the handlers.
        /// </summary>
        public void Attach()
        {
            IsAttached = true;
        }

        /// <summary>
        /// Stops handing swiped cards on (the program is closing).
        /// </summary>
        public void Detach()
        {
            IsAttached = false;
        }

        /// <summary>
        /// A card read by one of the input processors: its tracks go to the handlers while the
        /// processor is attached; otherwise the swipe is dropped.
        /// </summary>
        public void ProcessCardTracks(MagnetTrackData tracks)
        {
            if (IsAttached)
            {
                CardRolledHandler(this, new EventArgs<MagnetTrackData>(tracks));
            }
        }
    }
}
