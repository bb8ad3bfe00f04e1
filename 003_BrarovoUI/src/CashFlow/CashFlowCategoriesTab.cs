/*
 * Registers the category grid as a tab page: it creates a CashFlowCategoriesGrid, reloads it
 * through SetData when the tab loads data, and calls its Closed when the tab closes, reporting
 * success each time.
 */
using System;
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.CashFlow {
	/// <summary>
	/// Вкладка "Категории движения денежных средств".
	/// </summary>
	public class CashFlowCategoriesTab : BaseTabPage {

		public CashFlowCategoriesTab(string baseTabName)
			: base(baseTabName) {
			tabHelpIndex = 403;
		}

		public override UserControl CreateControl() {
			return new CashFlowCategoriesGrid();
		}

		public override string GetTabPageName() {
			return TabBaseName;
		}

		public override String GetTabPageId() {
			// A fixed id, independent of the display name returned by GetTabPageName.
			return "CashFlowCategoriesTab";
		}

		public override bool LoadData(UserControl control) {
			((CashFlowCategoriesGrid)control).SetData();
			return true;
		}

		public override bool Closed(UserControl control) {
			((CashFlowCategoriesGrid)control).Closed();
			return true;
		}
	}
}
