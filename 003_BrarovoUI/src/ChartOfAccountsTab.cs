using System.Windows.Forms;

namespace Brarovo.UI
{
	/// <summary>
	/// The chart of accounts in a tab; the control loads the accounts itself when it is created.
	/// </summary>
	public class ChartOfAccountsTab : Framework.UI.Common.BaseTabPage
	{
		public static string Id = "chartOfAccounts";

		public ChartOfAccountsTab(string baseName) : base(baseName)
		{
		}

		public override UserControl CreateControl()
		{
			return new ChartOfAccounts();
		}

		public override string GetTabPageName()
		{
			return tabBaseName;
		}

		public override string GetTabPageId()
		{
			return Id;
		}
	}
}
