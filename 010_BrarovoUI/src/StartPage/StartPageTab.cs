/*
 * Wraps a StartPageControl in a tab page: the control is created lazily and reused until the tab
 * closes, and both Closed and Close close it and drop the reference, so the next CreateControl
 * builds a new one.
 */
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Properties;

namespace Brarovo.UI.StartPage {
	public class StartPageTab : BaseTabPage {
		public const string Id = "StartPage";

		private StartPageControl startPage;

		public StartPageTab()
			: this(CommonBackOfficeResources.NavigationPanelMenuItemStartPage) {}


		private StartPageTab(string baseName)
			: base(baseName) {
			tabHelpIndex = 999;
		}

		public override UserControl CreateControl() {
			if (startPage == null) {
				startPage = new StartPageControl();
			}

			return startPage;
		}

		public override string GetTabPageId() {
			return Id;
		}

		public override bool Closed(UserControl control) {
			((StartPageControl)control).Close();
			startPage = null;
			return true;
		}

		public void Close() {
			startPage?.Close();
			startPage = null;
		}
	}
}
