/*
 * Runs an action with a target's event handlers unsubscribed, always resubscribing afterwards,
 * even when the action throws.
 */
namespace Brarovo.UI
{
    using System;

    public static class AddRemoveEventsHandlersExtention
    {
        public static void DoActionWithoutHandlers(this IAddRemoveEventHandlers target, Action action)
        {
            try
            {
                target.UnsubscribeFromEvents();
                action();
            }
            finally
            {
                target.SubscribeToEvents();
            }
        }
    }
}
