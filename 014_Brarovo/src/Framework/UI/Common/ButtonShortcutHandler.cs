/*
 * Maps key combinations to DevExpress buttons so a caller can look up which button a combination
 * should click; it answers lookups only and clicks nothing itself.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Framework.Common;

namespace Brarovo.Framework.UI.Common
{
    public class ButtonShortcutHandler : IButtonShortcutHandler
    {
        private readonly IDictionary<Keys, SimpleButton> buttons;

        /// <summary>
        /// Several keys may point to the same button, but listing one key twice makes ToDictionary
        /// throw.
        /// </summary>
        public ButtonShortcutHandler(SimpleButton button, params Keys[] supportedKeys) :
            this(
            supportedKeys.ToDictionary(
                keys => keys,
                keys => button
                )
            )
        {
        }

        public ButtonShortcutHandler(IDictionary<Keys, SimpleButton> buttons)
        {
            this.buttons = buttons;
        }

        public IEnumerable<Keys> SupportedKeys()
        {
            return buttons.Keys;
        }

        public SimpleButton GetButton(Keys keys)
        {
            return buttons.GetOrDefault(keys, null);
        }
    }
}
