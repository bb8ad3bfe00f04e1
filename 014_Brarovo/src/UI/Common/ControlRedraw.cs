/*
 * Extension methods that pause and resume a control's painting by sending WM_SETREDRAW through
 * user32 SendMessage, meant to be called as a pair around bulk changes.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Brarovo.UI.Common {
	public static class ControlRedraw
    {
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        private const uint WM_SETREDRAW = 11;

        public static void DisableRedraw(this Control ctl)
        {
            SendMessage(ctl.Handle, WM_SETREDRAW, new IntPtr(0), new IntPtr(0));
        }
 
        public static void EnableRedraw(this Control ctl)
        {
            SendMessage(ctl.Handle, WM_SETREDRAW, new IntPtr(1), new IntPtr(0));
            // Repaints at once, because turning redraw back on does not by itself paint what
            // changed while it was off.
            ctl.Refresh();
        }
    }
}
