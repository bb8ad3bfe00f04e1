using System;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Runs code on the user interface thread (the main form's); where there is no main form, or
    /// the caller is on that thread already, the code runs at once.
    /// </summary>
    public static class UiDispatcher
    {
        public static void Execute(Action action)
        {
            var form = MainFormInstance.MainForm;
            if (form != null && !form.IsDisposed && form.IsHandleCreated && form.InvokeRequired)
            {
                form.Invoke(action);
                return;
            }
            action();
        }
    }
}
