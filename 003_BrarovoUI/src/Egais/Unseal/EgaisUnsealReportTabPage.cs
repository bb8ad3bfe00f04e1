/*
 * Defines the tab page for the unseal-act report. It passes the tab name and the number 237 to the
 * base class, builds an EgaisUnsealReportForm as its control, and loads data by casting the
 * control back to that form and returning the form's own LoadData result.
 */
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.Egais.Unseal
{
	/// <summary>
	/// Вкладка с отчетом об актах вскрытия алкогольной продукции
	/// </summary>
	public class EgaisUnsealReportTabPage : BaseTabPage
	{
		public new const string Id = "EgaisUnsealReport";

		public EgaisUnsealReportTabPage(string baseTabName)
			: base(baseTabName, 237)
		{
		}

		public override UserControl CreateControl()
		{
			return new EgaisUnsealReportForm();
		}

		public override string GetTabPageId()
		{
			return Id;
		}

		public override bool LoadData(UserControl control)
		{
			return ((EgaisUnsealReportForm)control).LoadData();
		}
	}
}
