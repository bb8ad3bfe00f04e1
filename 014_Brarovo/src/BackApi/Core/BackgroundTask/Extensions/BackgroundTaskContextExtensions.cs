using System;
using System.Windows.Forms;
using Brarovo.Framework.Common;

namespace Brarovo.BackApi.Core.BackgroundTask.Extensions
{
    public static class BackgroundTaskContextExtensions
    {
        /// <summary>
        /// Shows the failure of a background task to the user, over the main form.
        /// </summary>
        public static void ShowErrorMessage(this IBackgroundTaskContext context, Exception exception)
        {
            MessageBox.Show(MainFormInstance.MainForm, exception.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
