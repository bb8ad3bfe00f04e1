using System.Windows.Forms;

namespace Brarovo.UI.Common.Helpers
{
    /// <summary>
    /// Turns a window message seen in ProcessKeyPreview into the key the user pressed.
    /// </summary>
    public static class KeyMessagesTrapper
    {
        private const int WM_KEYDOWN = 0x0100;
        private const int WM_SYSKEYDOWN = 0x0104;

        /// <summary>
        /// The pressed key with the modifiers held, for a key-down message; null for any other message.
        /// </summary>
        public static KeyEventArgs ConvertMessageToKeyArg(Message m, Keys modifierKeys)
        {
            if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN)
                return null;
            var key = (Keys)(m.WParam.ToInt64() & (long)Keys.KeyCode);
            return new KeyEventArgs(key | modifierKeys);
        }
    }
}
