namespace Brarovo.UI
{
    /// <summary>
    /// Подписка и отписка от событий
    /// </summary>
    public interface IAddRemoveEventHandlers
    {
        /// <summary>
        /// Подписаться на события
        /// </summary>
        void SubscribeToEvents();

        /// <summary>
        /// Отписаться от событий
        /// </summary>
        void UnsubscribeFromEvents();
    }
}
