using System.Windows.Forms;
using System.Windows.Input;

namespace Brarovo.UI.Common.Helpers
{
    /// <summary>
    /// Whether a key is held down now: Shift, Ctrl and Alt from the modifier state of Windows
    /// Forms, any other key from the WPF keyboard.
    /// </summary>
    public static class KeyboardInfo
    {
        public static KeyStateInfo GetKeyState(Keys key)
        {
            switch (key)
            {
                case Keys.ShiftKey:
                case Keys.LShiftKey:
                case Keys.RShiftKey:
                    return new KeyStateInfo((Control.ModifierKeys & Keys.Shift) != 0);
                case Keys.ControlKey:
                case Keys.LControlKey:
                case Keys.RControlKey:
                    return new KeyStateInfo((Control.ModifierKeys & Keys.Control) != 0);
                case Keys.Menu:
                case Keys.LMenu:
                case Keys.RMenu:
                    return new KeyStateInfo((Control.ModifierKeys & Keys.Alt) != 0);
                default:
                    return new KeyStateInfo(Keyboard.IsKeyDown(KeyInterop.KeyFromVirtualKey((int)key)));
            }
        }

        /// <summary>The state of one key.</summary>
        public class KeyStateInfo
        {
            public KeyStateInfo(bool isPressed)
            {
                IsPressed = isPressed;
            }

            public bool IsPressed { get; private set; }
        }
    }
}
