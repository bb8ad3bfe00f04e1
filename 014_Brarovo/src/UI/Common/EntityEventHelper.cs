using System.Windows.Forms;
using Brarovo.Framework.Data;
using Brarovo.Data;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Listens to entity changes for a control as long as the control lives: the listener is
    /// removed when the control is disposed.
    /// </summary>
    public static class EntityEventHelper
    {
        public static void SubscribeEntityListener<T>(this Control control, EntityEventListener<T> listener) where T : PersistedEntity
        {
            EntityManager.INSTANCE.AddListener(listener);
            control.Disposed += (sender, e) => EntityManager.INSTANCE.RemoveListener(listener);
        }

        /// <summary>
        /// Calls the listener each time a batch of entity updates from the server ends.
        /// </summary>
        public static void SubscribeUpdateListener(this Control control, EntitiesUpdateFinished listener)
        {
            UpdateManager.INSTANCE.UpdateFinished += listener;
            control.Disposed += (sender, e) => UpdateManager.INSTANCE.UpdateFinished -= listener;
        }
    }
}
