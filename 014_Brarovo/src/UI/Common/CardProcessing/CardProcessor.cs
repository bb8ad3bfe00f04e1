/*
 * Routes magnetic card swipes to handlers registered by screens through one shared instance. Each
 * handler type string keys a stack of swipe and error handler pairs. A swipe is moved onto the
 * main form's thread and passed to every registered swipe handler as card info built from track 2.
 * Adding a handler installs the keyboard message filter. Removing handlers uninstalls it once
 * every stack is empty. Priority arguments are ignored, and priority threshold holders are not
 * supported.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using log4net;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.CardProcessor;
using CardRolledEventArgs = Brarovo.Framework.Common.CardProcessor.CardRolledEventArgs;

namespace Brarovo.UI.Common.CardProcessing
{
    public sealed class CardProcessor : CardProcessorBase
    {
        private static readonly ILog LOG = LogFactory.Instance.GetLogger(typeof (CardProcessor));

        public static readonly CardProcessor INSTANCE = new CardProcessor();

        /// <summary>
        /// Keyed by handler type; each stack holds swipe and error handler pairs, with the newest
        /// pair on top.
        /// </summary>
        private readonly Dictionary<string, Stack<Pair<EventHandler<CardRolledEventArgs>, EventHandler<EventArgs<object>>>>> handlers = new Dictionary<string, Stack<Pair<EventHandler<CardRolledEventArgs>, EventHandler<EventArgs<object>>>>>();

        protected override void CardRolledHandler(object sender, EventArgs<MagnetTrackData> arg)
        {
            // BeginInvoke queues the processing on the main form's thread without waiting for it,
            // so handlers that touch controls always run on that thread.
            if (MainFormInstance.MainForm.InvokeRequired)
                MainFormInstance.MainForm.BeginInvoke(new Action<EventArgs<MagnetTrackData>>(ProcessOnCardRolledEvent), arg);
            else
                ProcessOnCardRolledEvent(arg);
        }

        private void ProcessOnCardRolledEvent(EventArgs<MagnetTrackData> arg)
        {
            LOG.Info("Card slided " + arg.Value);
            // Every handler of every type is called, not only the top of each stack; error
            // handlers stored beside them are never invoked here. The handlers are taken as they
            // stand before the first call, since a screen that closes on the swipe removes its own.
            foreach(var h in handlers.SelectMany(handler => handler.Value).ToList())
            {
                // A new card info object is built for each handler, and only track 2 is passed on.
                h.First(this, new CardRolledEventArgs(new SimpleCardInfo { Track = arg.Value.Track2 }));
            }
        }
        
        public override void AddCardRolledHandler(EventHandler<CardRolledEventArgs> cardRolledHandler, string type)
        {
            AddCardRolledHandler(cardRolledHandler, null, type);
        }
        
        /// <summary>
        /// The priority is dropped; this overload behaves like the one without it.
        /// </summary>
        public override void AddCardRolledHandler(EventHandler<CardRolledEventArgs> onCardRolledEvent, EventHandler<EventArgs<object>> errorHandler, string type, int priority)
        {
            AddCardRolledHandler(onCardRolledEvent, errorHandler, type);
        }

        public override void AddCardRolledHandler(EventHandler<CardRolledEventArgs> onCardRolledEvent, EventHandler<EventArgs<object>> errorHandler, string type)
        {
            // The first handler of a type creates that type's stack.
            if (!handlers.ContainsKey(type))
            {
                handlers[type] = new Stack<Pair<EventHandler<CardRolledEventArgs>, EventHandler<EventArgs<object>>>>();
            }
            handlers[type].Push(new Pair<EventHandler<CardRolledEventArgs>, EventHandler<EventArgs<object>>>(onCardRolledEvent, errorHandler));
            // Called on every add, but KeysFilter installs its filter only once.
            KeysFilter.Subscribe();
        }

        public override void RemoveCardRolledHandler(EventHandler<CardRolledEventArgs> onCardRolledEvent)
        {
            foreach(var stack in handlers.Values)
            {
                if(stack.Count > 0)
                {
                    // A handler is removed only where it sits on top of a stack, compared by
                    // delegate equality. One buried under a newer handler stays registered.
                    if(Equals(stack.Peek().First, onCardRolledEvent))
                    {
                        stack.Pop();
                    }
                }
            }
            // Empty stacks remain in the dictionary, so the filter is removed only when the counts
            // across all types add up to zero.
            if(handlers.Sum(stack => stack.Value.Count) == 0)
            {
                KeysFilter.Unsubscribe();
            }
        }

        public override IDisposable CreateProcessorPriorityThresholdHolder(int priorityThreshold)
        {
            // Any caller asking for a threshold holder gets this exception.
            throw new NotSupportedException();
        }
    }
}
