/*
 * Supplies a tab page hosting a LiveVideoPage: CreateControl builds the control, and LoadData and
 * Closed forward to that page's LoadData and Close, reporting false when handed any other control.
 */
using Brarovo.Framework.UI.Common;
using System.Windows.Forms;
using Brarovo.UI.Properties;
using Brarovo.UI.VideoSpyControl.LiveView;

namespace Brarovo.UI {
    public class LiveVideoPageTab : BaseTabPage {
        private const string Id = "liveVideoPage";

        public LiveVideoPageTab(string baseTabName) : base(baseTabName) {
            tabHelpIndex = 105;
        }

        public override UserControl CreateControl() {
            return new LiveVideoPage();
        }

        public override string GetTabPageName() {
            return tabBaseName;
        }

        public override string GetTabPageId() {
            return Id;
        }

        public override bool LoadData(UserControl control) {
            // The pattern match yields false for null or a non-LiveVideoPage control without
            // calling LoadData.
            return control is LiveVideoPage page && page.LoadData();
        }

        public override bool Closed(UserControl control) {
            return control is LiveVideoPage page && page.Close();
        }
    }
}
