using System;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.BackApi.Core.BackgroundTask.Extensions
{
    public static class BackgroundTaskContextExtensions
    {
        /// <summary>
        /// Shows the failure of a background task to the user, over the main form.
        /// </summary>
        public static void ShowErrorMessage(this IBackgroundTaskContext context, Exception exception)
        {
            GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, exception.Message);
        }
    }
}
