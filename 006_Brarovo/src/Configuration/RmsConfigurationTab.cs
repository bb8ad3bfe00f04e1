/*
 * Tab page that hosts the configuration control under a fixed page id and the name it was given.
 */
using Brarovo.Framework.UI.Common;

namespace Brarovo.Configuration
{
    public class RmsConfigurationTab : BaseTabPage
    {
        public RmsConfigurationTab(string baseTabName)
            : base(baseTabName)
        {
            tabHelpIndex = 701;
        }

        /// <summary>
        /// A new control is built on each call.
        /// </summary>
        public override System.Windows.Forms.UserControl CreateControl()
        {
            return new RmsConfigurationControl();
        }
        public override string GetTabPageName()
        {
            return tabBaseName;
        }

        public override string GetTabPageId()
        {
            return "brarovoControl";
        }
    }
}
