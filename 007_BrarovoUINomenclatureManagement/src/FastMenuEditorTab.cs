/*
 * Plugs the fast menu editor into the tab framework: it builds a FastMenuEditor as the tab's
 * control, reports a constant id, and detaches that editor's subscriptions when the tab closes.
 */
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.NomenclatureManagement.Properties;

namespace Brarovo.UI.NomenclatureManagement {
    /// <summary>
    /// Вкладка «Редактор быстрого меню».
    /// </summary>
    public class FastMenuEditorTab : BaseTabPage {
        #region Constants

        /// <summary>
        /// Префикс идентификатора вкладки
        /// </summary>
        private const string IdPrefix = "fastMenuEditor";

        #endregion

        #region Constructors

        /// <summary>
        /// Конструктор.
        /// </summary>
        public FastMenuEditorTab() : base(Properties.Resources.FastMenuEditorTabCaption) {
            tabHelpIndex = 803;
        }

        #endregion

        #region Overridden methods

        public override UserControl CreateControl() {
            return new FastMenuEditor();
        }

        public override string GetTabPageName() {
            return tabBaseName;
        }

        public override string GetTabPageId() {
            return IdPrefix;
        }

        /// <summary>
        /// Assumes the control came from CreateControl, so any other type makes the cast throw;
        /// unsubscribing runs before the base close result is returned.
        /// </summary>
        public override bool Closed(UserControl control) {
            ((FastMenuEditor)control).UnsubscribeOnClose();
            return base.Closed(control);
        }

        #endregion
    }
}
