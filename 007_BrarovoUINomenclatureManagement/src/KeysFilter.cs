/*
 * Application message filter that, while the main form is active and Working is true, replays
 * keyboard-range window messages to one control's protected WndProc through reflection.
 */
using System.Reflection;
using System.Windows.Forms;
using Brarovo.Framework.Common;

namespace Brarovo.UI.NomenclatureManagement {
    public class KeysFilter : IMessageFilter {
        private readonly Control control;

        public KeysFilter(Control control) {
            this.control = control;
            Working = true;
        }

        public bool Working { get; set; }

        public bool PreFilterMessage(ref Message m) {
            // 0x100 is WM_KEYDOWN, and the range up to 0x10f covers the keyboard-related messages,
            // so mouse and paint messages pass untouched.
            if (Form.ActiveForm == MainFormInstance.MainForm &&
                Working && (m.Msg >= 0x100) && (m.Msg <= 0x10f)) {
                InvokeWndProc(control, m);
            }

            // Returning false lets the message reach its own target as usual, so the control gets
            // a copy rather than taking it over.
            return false;
        }

        private static void InvokeWndProc(Control control, Message m) {
            control.GetType().InvokeMember("WndProc",
                                           BindingFlags.InvokeMethod | BindingFlags.NonPublic | BindingFlags.Instance,
                                           null, control, new object[] {m}
                );
        }
    }
}
