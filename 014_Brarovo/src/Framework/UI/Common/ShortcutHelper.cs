/*
 * Routes key presses on the main form to shortcut handlers registered per tab control, and fills
 * button tooltips with readable key names. SubscribeHandler appends a handler to the list for a
 * control and, for button handlers, rewrites tooltips at once. The KeyDown hook asks TabManager
 * for the current control, picks the first handler in its list supporting the exact key data, and
 * either clicks that handler's button or runs its action. The handler map and the re-entry flag
 * are shared static state, and the hook is attached only if the main form exists when the class is
 * first used.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Framework.Common;

namespace Brarovo.Framework.UI.Common
{
    public static class ShortcutHelper
    {
        private static readonly Dictionary<Keys, string> AltKeys = new Dictionary<Keys, string>();
        private const string KeysSeparator = "+";

        /// <summary>
        /// KeyPreview makes the form receive KeyDown before the focused control, so shortcuts fire
        /// wherever focus is inside the form.
        /// </summary>
        static ShortcutHelper()
        {
            var mainForm = MainFormInstance.MainForm;
            if (mainForm != null)
            {
                mainForm.KeyPreview = true;
                mainForm.KeyDown += MainForm_KeyDown;
            }
            AltKeys[Keys.Control] = "Ctrl";
            AltKeys[Keys.Alt] = "Alt";
            AltKeys[Keys.Shift] = "Shift";
        }

        private static readonly IDictionary<Control, IList<IShortcutHandler>> handlers =
            new Dictionary<Control, IList<IShortcutHandler>>();


        /// <summary>
        /// Set while a key is being dispatched, so a key event raised during the click or action is
        /// dropped instead of being dispatched again.
        /// </summary>
        private static bool handlingKeyDown;

        private static void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (handlingKeyDown)
                return;
            handlingKeyDown = true;
            try
            {
                var currentControl = TabManager.INSTANCE.GetCurrentControl();
                if (currentControl == null)
                    return;
                if (handlers.ContainsKey(currentControl))
                {
                    var allHandlers = handlers[currentControl];

                    // KeyData holds the key plus modifier bits, so Ctrl+S matches only a handler
                    // that lists Keys.Control | Keys.S.
                    var keys = e.KeyData;
                    // Subscription order decides which handler wins when two support the same
                    // keys.
                    var handler = allHandlers.FirstOrDefault(h => h.SupportedKeys().Contains(keys));
                    if (handler != null)
                    {
                        var buttonHandler = handler as IButtonShortcutHandler;
                        if (buttonHandler != null)
                        {
                            var button = buttonHandler.GetButton(keys);
                            if (button != null)
                                button.PerformClick();
                        }
                        else
                        {
                            var actionHandler = handler as IActionShortcutHandler;
                            if (actionHandler != null)
                                actionHandler.HandleShortcut(keys);
                        }
                    }
                }
            }
            finally
            {
                handlingKeyDown = false;
            }
        }

        /// <summary>
        /// Clears each modifier bit that is set and adds its label, then appends the name of the
        /// remaining key; for example, Keys.Control | Keys.S gives "Ctrl+S".
        /// </summary>
        private static string KeysToString(Keys keys)
        {
            var result = string.Empty;
            foreach (var alt in AltKeys.Keys)
            {
                if ((keys & alt) == alt)
                {
                    keys = alt ^ keys;
                    if (result != string.Empty)
                        result += KeysSeparator;
                    result += AltKeys[alt];
                }
            }

            if (result != string.Empty)
                result += KeysSeparator;

            result += keys.ToString();

            return result;
        }

        private static void SetButtonsTooltips(IButtonShortcutHandler buttonHandler)
        {
            if (buttonHandler == null) 
                return;
            // Groups keys by button so that a button bound to two keys gets one tooltip such as
            // "Ctrl+S, F2", replacing any earlier text.
            var buttonKeysMap = new Dictionary<SimpleButton, IList<Keys>>();
            foreach (var supportedKey in buttonHandler.SupportedKeys())
            {
                var button = buttonHandler.GetButton(supportedKey);
                if (button != null)
                {
                    IList<Keys> keys;
                    if (!buttonKeysMap.TryGetValue(button, out keys))
                    {
                        keys = new List<Keys>();
                        buttonKeysMap[button] = keys;
                    }
                    keys.Add(supportedKey);
                }
            }
            foreach (var buttonKeysKeyValuePair in buttonKeysMap)
            {
                var button = buttonKeysKeyValuePair.Key;
                var keysList = buttonKeysKeyValuePair.Value;
                button.ToolTip = string.Join(", ", keysList.Select(KeysToString));
            }
            
        }

        public static void SubscribeHandler(Control tabControl, IShortcutHandler shortcutHandler)
        {
            IList<IShortcutHandler> currentHandlers;
            if (!handlers.TryGetValue(tabControl, out currentHandlers))
            {
                currentHandlers = new List<IShortcutHandler>();
                handlers[tabControl] = currentHandlers;
            }
            // The same handler may be added twice, because nothing checks for duplicates.
            currentHandlers.Add(shortcutHandler);
            SetButtonsTooltips(shortcutHandler as IButtonShortcutHandler);
        }

        public static void UnsubscribeHandlers(Control tabControl)
        {
            // Removes all handlers of the control in one step; tooltips already set stay on the
            // buttons.
            handlers.Remove(tabControl);
        }
    }
}
