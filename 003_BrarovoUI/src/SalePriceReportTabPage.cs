using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using Brarovo.Common;
using Brarovo.Framework.Platform;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;

namespace Brarovo.UI {
	/// <summary>
	/// Таб для формы отчетов
	/// </summary>
	public class SalePriceReportTabPage : BaseTabPage {
		/// <summary>
		/// Конструктор класса SalePriceReportTabPage, создает таб для формы отчетов
		/// </summary>
		public SalePriceReportTabPage(string tabName) : base(tabName) {}

		/// <summary>
		/// The tab name is the one passed to the constructor.
		/// </summary>
		public override string GetTabPageName() {
			return tabBaseName;
		}

		public override UserControl CreateControl() {
			return new SalePriceReportControl();
		}

		public override string GetTabPageId() {
			// This id is fixed, so it must not clash with the ids of other report tabs.
			return "SalePriceReport";
		}
	}
}
