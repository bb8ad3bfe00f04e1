using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Brarovo.UI.Common.Helpers
{
    /// <summary>
    /// Runs a control's handler when a subscribed key is pressed while the key message goes to that
    /// control or one of its children; the key is then not passed on. A subscription ends when its
    /// control is disposed.
    /// </summary>
    public class KeysFilterHelper : IMessageFilter
    {
        private const int WM_KEYDOWN = 0x0100;

        public static readonly KeysFilterHelper INSTANCE = new KeysFilterHelper();

        private readonly Dictionary<Control, Dictionary<VK, Action>> subscriptions = new Dictionary<Control, Dictionary<VK, Action>>();

        private bool installed;

        private KeysFilterHelper()
        {
        }

        public void Subscribe(Control control, VK key, Action action)
        {
            Dictionary<VK, Action> keys;
            if (!subscriptions.TryGetValue(control, out keys))
            {
                keys = new Dictionary<VK, Action>();
                subscriptions.Add(control, keys);
                control.Disposed += (sender, e) => Unsubscribe(control);
            }
            keys[key] = action;
            if (!installed)
            {
                Application.AddMessageFilter(this);
                installed = true;
            }
        }

        public void Unsubscribe(Control control)
        {
            subscriptions.Remove(control);
            if (subscriptions.Count == 0 && installed)
            {
                Application.RemoveMessageFilter(this);
                installed = false;
            }
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_KEYDOWN)
                return false;
            var key = (VK)(int)(m.WParam.ToInt64() & 0xFFFF);
            for (var target = Control.FromChildHandle(m.HWnd); target != null; target = target.Parent)
            {
                Dictionary<VK, Action> keys;
                Action action;
                if (subscriptions.TryGetValue(target, out keys) && keys.TryGetValue(key, out action))
                {
                    action();
                    return true;
                }
            }
            return false;
        }
    }
}
