/*
 * Describes the cheque report tab. CreateControl supplies a new ChequeReportControl, and LoadData
 * casts the control it receives back to that type and passes the loading to it.
 */
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI
{
	public class ChequeReportTab : BaseTabPage
	{
		public static string Id = "chequeReport";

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
			// The control must be the ChequeReportControl from CreateControl; any other type
			// throws InvalidCastException here.
			return ((ChequeReportControl) control).LoadData();
		}

		public override UserControl CreateControl()
		{
			return new ChequeReportControl();
		}

		#region Constructors

		public ChequeReportTab (string baseName) : base(baseName)
		{
			tabHelpIndex = 603;
		}

		#endregion
	}
}
