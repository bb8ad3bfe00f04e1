using System;
using DevExpress.XtraTab.ViewInfo;

namespace Brarovo.Framework.UI.Common {
    public partial class BaseTabManager {
        /// <summary>
        /// The close button of a page header closes that page (the selected page when the event
        /// names none), asking the page first like the other ways of closing a tab.
        /// </summary>
        private void tabControl_CloseButtonClick(object sender, EventArgs e) {
            var page = (e as ClosePageButtonEventArgs)?.Page ?? tabControl.SelectedTabPage;
            if (page?.Tag == null) {
                return;
            }

            DeleteTab((string)page.Tag);
        }
    }
}
