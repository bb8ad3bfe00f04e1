namespace Brarovo.Framework.UI.Common {
    /// <summary>
    /// A tab's control that refreshes its data when the tab manager asks all tabs to update.
    /// </summary>
    public interface ISupportAsyncUpdate {
        void AsyncUpdateControl();
    }
}
