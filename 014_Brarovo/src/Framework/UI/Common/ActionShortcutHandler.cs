/*
 * Maps key combinations to delegates and runs the delegate registered for a pressed combination;
 * one constructor binds one action to several keys, the other keeps the given map by reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Framework.Common;

namespace Brarovo.Framework.UI.Common
{

    public class ActionShortcutHandler : IActionShortcutHandler
    {
        private readonly IDictionary<Keys, Action> actions;

        /// <summary>
        /// ToDictionary throws if the same key is listed twice.
        /// </summary>
        public ActionShortcutHandler(Action action, params Keys[] supportedKeys) :
            this(
                supportedKeys.ToDictionary(
                    keys => keys,
                    keys => action
                    )
            )
        {
        }

        public ActionShortcutHandler(IDictionary<Keys, Action> actions)
        {
            this.actions = actions;
        }

        public IEnumerable<Keys> SupportedKeys()
        {
            return actions.Keys;
        }

        public void HandleShortcut(Keys keys)
        {
            var action = actions.GetOrDefault(keys);
            // A null lookup result means the key is ignored.
            if (action != null)
                action();
        }
    }
}
