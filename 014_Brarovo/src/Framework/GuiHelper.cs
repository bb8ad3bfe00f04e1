using System;
using System.Drawing;
using System.Windows.Forms;
using Brarovo.Framework.Common;

namespace Brarovo.Framework
{
    /// <summary>
    /// Small helpers for the window thread.
    /// </summary>
    public static class GuiHelper
    {
        /// <summary>
        /// Runs the action on the window thread after the current message has been handled
        /// (for example to print after the menu that asked for it has closed).
        /// </summary>
        public static void InvokeLater(Action action)
        {
            var form = MainFormInstance.MainForm;
            if (form != null && form.IsHandleCreated && !form.IsDisposed)
            {
                form.BeginInvoke(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// The scale of the primary screen in percent (100 at 96 dpi).
        /// </summary>
        public static int GetScreenScale()
        {
            using (var graphics = Graphics.FromHwnd(IntPtr.Zero))
            {
                return (int)Math.Round(graphics.DpiX * 100 / 96);
            }
        }
    }
}
