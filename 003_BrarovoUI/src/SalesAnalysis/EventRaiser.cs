/*
 * Collects changes from nested Raise calls and fires the handler once, from the outermost call,
 * with all of them. For example, Raise(a, X) whose action calls Raise(b, Y): the inner call adds
 * Y, sees a depth of one and returns; the outer call then adds X and passes {X, Y}. If an action
 * throws, its changes are not recorded.
 */
using System;
using System.Collections.Generic;
using Brarovo.Framework.Common;

namespace Brarovo.UI.SalesAnalysis
{
    /// <summary>
    /// Позволяет выбрать, когда отправлять уведомления об изменении
    /// </summary>
    public class EventRaiser<T>
    {
        private readonly Action<ISet<T>> raiseEvent;
        private int raiseChangedRefCount;
        private readonly ISet<T> changes = new HashSet<T>();

        public EventRaiser(Action<ISet<T>> raiseEvent)
        {
            this.raiseEvent = raiseEvent;
        }

        public void Raise(Action action, params T[] changesToRaise)
        {
            raiseChangedRefCount++;
            try
            {
                action();
            }
            finally
            {
                raiseChangedRefCount--;
            }
            changes.AddRange(changesToRaise);
            if (raiseChangedRefCount != 0)
            {
                return;
            }

            try
            {
                raiseEvent(changes);
            }
            finally
            {
                // The handler receives the shared set itself, which is emptied here as soon as it
                // returns, even if it throws.
                changes.Clear();
            }
        }
    }
}
