using System.Threading;

namespace Brarovo.BackApi.Core.BackgroundTask
{
    /// <summary>
    /// What a background task of a screen (loading or saving its data) sees of the screen:
    /// whether the user has cancelled it, and how a cancel is to be treated.
    /// </summary>
    public interface IBackgroundTaskContext
    {
        /// <summary>
        /// Signalled when the user cancels the task.
        /// </summary>
        CancellationToken GetCancelToken();

        /// <summary>
        /// From now on the user can no longer cancel the task (the results are being put into the
        /// screen and stopping half way would leave it half filled).
        /// </summary>
        void DisableUiCancellation();

        /// <summary>
        /// When set, a cancelled task closes the screen's tab (a first load that was cancelled
        /// leaves nothing to show).
        /// </summary>
        bool CloseTabAfterCancellation { get; set; }
    
        /// <summary>
        /// Whether the user has cancelled the task.
        /// </summary>
        bool IsCancellationRequested { get; }
    }
}
