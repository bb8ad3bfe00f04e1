/*
 * Registers the salary report as a tab with help index 613 and a fixed id, and loads the grid
 * control's data before returning it.
 */
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Properties;

namespace Brarovo.UI
{
	public class SalaryReportTab : BaseTabPage
	{
		public static string Id = "salaryReport";

		public SalaryReportTab(string baseName) : base(baseName)
		{
			tabHelpIndex = 613;
		}

		public override UserControl CreateControl()
		{
			var result = new SalaryReportGrid();
			result.LoadData();
			return result;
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
