using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;

namespace Brarovo.BackApi.Core.BackgroundTask
{
    /// <summary>
    /// The context of a background task that runs for a control. The task is created not started;
    /// <see cref="Cancel"/> signals it unless cancelling has been disabled.
    /// </summary>
    public class BackgroundTaskContext : IBackgroundTaskContext
    {
        private readonly Control control;
        private readonly CancellationTokenSource cancellation;
        private volatile bool uiCancellationDisabled;

        /// <param name="control">The control the task works for.</param>
        /// <param name="parentToken">A token whose cancel also cancels this task; may be null.</param>
        public BackgroundTaskContext(Control control, CancellationToken? parentToken)
        {
            this.control = control;
            cancellation = parentToken.HasValue
                ? CancellationTokenSource.CreateLinkedTokenSource(parentToken.Value)
                : new CancellationTokenSource();
        }

        public bool CloseTabAfterCancellation { get; set; }

        public CancellationToken GetCancelToken()
        {
            return cancellation.Token;
        }

        public void DisableUiCancellation()
        {
            uiCancellationDisabled = true;
        }

        /// <summary>
        /// The user's cancel. Returns false when cancelling has been disabled. A cancelled task
        /// that asked for it closes the control's tab.
        /// </summary>
        public bool Cancel()
        {
            if (uiCancellationDisabled)
            {
                return false;
            }

            cancellation.Cancel();
            var userControl = control as UserControl;
            if (CloseTabAfterCancellation && userControl != null)
            {
                TabManager.INSTANCE.DeleteTab(userControl);
            }

            return true;
        }

        /// <summary>
        /// Creates (does not start) the task that runs the action with this context.
        /// </summary>
        public Task CreateTask(Action<IBackgroundTaskContext> action)
        {
            return new Task(() => action(this), cancellation.Token);
        }
    
        public bool IsCancellationRequested => GetCancelToken().IsCancellationRequested;
    }
}
