/*
 * Registers the IncomingInvoiceGrid as a tab with its id and help index, and loads it by
 * refreshing that grid.
 */
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI
{
	public class IncomingInvoiceTab : BaseTabPage
	{
		public static string Id = "incomingInvoiceManager";

		public IncomingInvoiceTab(string baseName)
			: base(baseName)
		{
			tabHelpIndex = 205;
		}

		public override UserControl CreateControl()
		{
			return new IncomingInvoiceGrid();
		}

		public override string GetTabPageId()
		{
			return Id;
		}

		public override bool LoadData(UserControl control)
		{
			// The cast requires the control made by CreateControl.
			return ((IncomingInvoiceGrid)control).RefreshGrid(false);
		}
	}
}
