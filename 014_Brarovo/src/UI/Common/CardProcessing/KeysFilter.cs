using System.Windows.Forms;
using System.Windows.Interop;

namespace Brarovo.UI.Common.CardProcessing
{
    /// <summary>
    /// Forwards every WinForms message to the WPF ComponentDispatcher so WPF-side keyboard handling
    /// sees input from the card reader.
    /// </summary>
    public class KeysFilter: IMessageFilter
    {
        private static KeysFilter filter;

        public static void Subscribe()
        {
            // Only one filter is ever installed; none under Mono, which has no WPF dispatcher to hand messages to.
            if (filter != null || System.Type.GetType("Mono.Runtime") != null)
                return;
            filter = new KeysFilter();
            Application.AddMessageFilter(filter);
        }

        public static void Unsubscribe()
        {
            // Clears the static so a later Subscribe installs a new filter.
            Application.RemoveMessageFilter(filter);
            filter = null;
        }

        public bool PreFilterMessage(ref Message m)
        {
            var win32KeyboardMsg = new MSG {hwnd = m.HWnd, lParam = m.LParam, message = m.Msg, wParam = m.WParam};
            // Returning true from RaiseThreadMessage stops WinForms from dispatching the message
            // further.
            return ComponentDispatcher.RaiseThreadMessage(ref win32KeyboardMsg);
        }
    }
}
