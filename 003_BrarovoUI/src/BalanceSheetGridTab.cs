/*
 * Tab page that hosts a BalanceSheetGrid under the id "balanceSheetGrid" with help index 601.
 * LoadData delegates to the grid's InitData and returns its success flag.
 */
using System.Windows.Forms;

namespace Brarovo.UI
{
	public class BalanceSheetGridTab : Framework.UI.Common.BaseTabPage
	{
		public BalanceSheetGridTab(string baseName) : base(baseName)
		{
			tabHelpIndex = 601;
		}

		public static string Id = "balanceSheetGrid";

		public override UserControl CreateControl()
		{
			var control = new BalanceSheetGrid();
			return control;
		}

		public override string GetTabPageName()
		{
			return tabBaseName;
		}

		public override string GetTabPageId()
		{
			return Id;
		}

		public override bool LoadData(UserControl control)
		{
			return (control as BalanceSheetGrid).InitData();
		}
	}
}
