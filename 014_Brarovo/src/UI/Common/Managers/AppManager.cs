using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI.Common.Managers
{
    /// <summary>
    /// Restarts the client (after a change of language or edition that only takes effect on a
    /// new start). The parts that must agree subscribe to the restart's events.
    /// </summary>
    public class AppManager
    {
        private static readonly AppManager instance = new AppManager();

        private AppManager()
        {
        }

        public static AppManager Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Asked before the restart (for example to close all tabs); a handler that returns false
        /// cancels it.
        /// </summary>
        public event Func<bool> BeforeAppRestarted;

        /// <summary>
        /// Raised when the restart can no longer be cancelled by the windows, just before the client
        /// starts anew (for example to save the new setting); a handler that returns false cancels it.
        /// </summary>
        public event Func<bool> AfterAppRestarted;

        /// <summary>
        /// When set, the main form does not write the entity cache while it closes.
        /// </summary>
        public bool SuppressEntitiesSaveOnExit { get; set; }

        /// <summary>
        /// Restarts the client. With <paramref name="askUser"/> the user is asked with the message
        /// first and may decline; otherwise the message only tells the user why the client restarts.
        /// </summary>
        /// <param name="message">Why the client restarts.</param>
        /// <param name="arguments">Command line of the new start; null: the same as this start's.</param>
        /// <param name="askUser">Ask before restarting.</param>
        /// <returns>Whether the restart goes ahead.</returns>
        public bool Restart(string message, string arguments, bool askUser = true)
        {
            var owner = MainFormInstance.MainForm;
            if (askUser)
            {
                if (GuiUtil.ShowYesNoMessageBox(owner, message) != DialogResult.Yes)
                {
                    return false;
                }
            }
            else
            {
                GuiUtil.ShowInfoMessage(owner, message);
            }

            if (!Raise(BeforeAppRestarted) || !Raise(AfterAppRestarted))
            {
                return false;
            }

            var commandLine = arguments ?? string.Join(" ", Environment.GetCommandLineArgs().Skip(1).Select(a => "\"" + a + "\""));
            Process.Start(Application.ExecutablePath, commandLine);
            Application.Exit();
            return true;
        }

        private static bool Raise(Func<bool> handlers)
        {
            return handlers == null || handlers.GetInvocationList().Cast<Func<bool>>().All(handler => handler());
        }
    }
}
