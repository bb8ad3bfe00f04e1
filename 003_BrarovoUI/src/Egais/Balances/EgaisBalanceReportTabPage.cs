/*
 * Registers the alcohol balance report as a navigation bar tab: the attribute and GetTabPageId
 * share Id, and CreateControl builds a new EgaisBalancesReportForm.
 */
using Brarovo.Data;
using Brarovo.Framework.Attributes.UI;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.Egais.Balances
{
	[BaseTabPage(typeof(NavigationBarManager), "Отчет по алкогольным остаткам", EgaisBalanceReportTabPage.Id)]
	public class EgaisBalanceReportTabPage : BaseTabPage
	{
		public const string Id = "EgaisBalanceReport";

		public EgaisBalanceReportTabPage(string baseTabName) : base(baseTabName, 226) { }
		
		public override System.Windows.Forms.UserControl CreateControl() => new EgaisBalancesReportForm();

		public override string GetTabPageId() => Id;

		/// <summary>
		/// Loads nothing and always reports success.
		/// </summary>
		public override bool LoadData(System.Windows.Forms.UserControl control) => true;

	}
}
