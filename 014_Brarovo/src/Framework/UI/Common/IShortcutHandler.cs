/*
 * Interfaces for keyboard shortcuts: each handler lists the keys it supports, then either runs an
 * action or returns a button.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Brarovo.Framework.UI.Common
{
    public interface IShortcutHandler
    {
        IEnumerable<Keys> SupportedKeys();
    }

    public interface IActionShortcutHandler : IShortcutHandler
    {
        void HandleShortcut(Keys keys);
    }

    public interface IButtonShortcutHandler : IShortcutHandler
    {
        SimpleButton GetButton(Keys keys);
    }
}
