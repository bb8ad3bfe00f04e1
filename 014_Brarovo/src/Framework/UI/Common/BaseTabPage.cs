/*
 * Supplies default behaviour for page descriptors that BaseTabManager.AddOrSelectPage(ITabPage)
 * consumes: the caption and help index come from the constructor, focus callbacks do nothing, and
 * loading always succeeds. Subclasses must supply the control and the tab id.
 */
using System.Windows.Forms;
using Brarovo.UI.Common.ControlExtentions;

namespace Brarovo.Framework.UI.Common {
    public abstract class BaseTabPage : Brarovo.BackApi.Core.ITabPage {
        protected string tabBaseName = string.Empty;
        protected int? tabHelpIndex;

        protected BaseTabPage(string baseTabName) {
            tabBaseName = baseTabName;
        }

        protected BaseTabPage(string tabBaseName, int? tabHelpIndex) {
            this.tabBaseName = tabBaseName;
            this.tabHelpIndex = tabHelpIndex;
        }

        public virtual string GetTabPageName() {
            return tabBaseName;
        }

        public virtual string GetTabPageHelpId() {
            return "";
        }

        /// <summary>
        /// BaseTabManager deletes the freshly added tab when this returns false, so an override can
        /// cancel opening after a failed load.
        /// </summary>
        public virtual bool LoadData(UserControl control) {
            return true;
        }

        public virtual void Focused(UserControl control, bool closing) {}
        public virtual void LostFocus(UserControl control) { }

        /// <summary>
        /// A false result vetoes the close in BaseTabManager.DeleteTab and makes DeleteAllTabs
        /// close nothing.
        /// </summary>
        public virtual bool Closed(UserControl control) {
            return control.CheckForClose();
        }

        public abstract UserControl CreateControl();

        public abstract string GetTabPageId();

        public string TabBaseName {
            get { return tabBaseName; }
        }

        public int? TabHelpIndex {
            get { return tabHelpIndex; }
        }
    }
}
