/*
 * Opens a tab holding a SalesDocumentGrid. The grid shows the plain sales list when ReportInterval
 * is null, or a report limited to that interval. The interval is part of the tab id, so each
 * interval gets its own tab.
 */
using System;
using System.Windows.Forms;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;

namespace Brarovo.UI
{
	public class SalesDocumentTabPage : BaseTabPage
	{
		public DateInterval ReportInterval { get; set; }
		
		public SalesDocumentTabPage(string tabName) : base(tabName)
		{

			tabHelpIndex = 215;
		}

		#region Overrides of BaseTabPage

		public override UserControl CreateControl()
		{
			if (ReportInterval == null)
			{
				//шаблон открытия страницы - операции продажи.
				return new SalesDocumentGrid();
			}
			//шаблон открытия страницы - отчет
			return new SalesDocumentGrid(ReportInterval.From.GetValueOrFakeDefault(), ReportInterval.To.GetValueOrFakeDefault());
		}

		public override string GetTabPageId()
		{
			// Convert.ToString of a null interval gives an empty string, so the plain list's id is
			// just Id.
			return Id + Convert.ToString(ReportInterval);
		}

		public override string GetTabPageName()
		{
			return tabBaseName;
		}

		public override bool LoadData(UserControl control)
		{
			// The cast relies on the control having come from CreateControl.
			return ((SalesDocumentGrid) control).RefreshGrid(false);
		}

		public static string Id = "salesDocumentsTabPage";
		#endregion
	}
}
