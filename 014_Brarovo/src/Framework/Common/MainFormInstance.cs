using System.Windows.Forms;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Holds the application's main form, so that dialogs and background calls anywhere in the
    /// client can use it as their owner. The main form stores itself here while it starts.
    /// </summary>
    public static class MainFormInstance
    {
        public static Form MainForm { get; set; }

        /// <summary>
        /// True while the main form is closing (set in its FormClosing handler; reset when the
        /// closing is cancelled).
        /// </summary>
        public static bool IsClosing { get; set; }
    }
}
