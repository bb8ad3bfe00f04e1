/*
 * Wraps a set of sessions as a tab page hosting a VatInvoicePrintParamsControl: CreateControl
 * builds the control, LoadData casts it back and hands it the stored sessions, and GetTabPageId
 * keys the page by which sessions it holds.
 */
namespace Brarovo.UI.VatInvoice
{
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows.Forms;

	using Brarovo.Framework.UI.Common;

	using Properties;

	/// <summary>
	/// Вкладка "Печать счет-фактуры" в окне закрытия смен.
	/// </summary>
	public class VatInvoicePrintParamsTabPage : BaseTabPage
	{
		private readonly ICollection<SessionItem> sessionItems;

		/// <summary>
		/// Конструктор.
		/// </summary>
		public VatInvoicePrintParamsTabPage(ICollection<SessionItem> sessionItems)
			: base(Resources.VatInvoicePrintParamsTabPageName, 114)
        {
            this.sessionItems = sessionItems;
        }

		public override UserControl CreateControl()
		{
			return new VatInvoicePrintParamsControl();
		}

		public override string GetTabPageId()
		{
			var sessionsHashCode = 0;
			// XOR ignores order, so {A,B} and {B,A} give the same id; equal session IDs cancel
			// each other, and an empty collection yields "VatInvoicePrintParams0".
			sessionItems.ForEach(item => sessionsHashCode ^= item.SessionID.GetHashCode());
			return "VatInvoicePrintParams" + sessionsHashCode;
		}

		/// <summary>
		/// The control passed in must be a VatInvoicePrintParamsControl or the cast throws; this
		/// override always reports success.
		/// </summary>
		public override bool LoadData(UserControl control)
		{
			((VatInvoicePrintParamsControl)control).LoadData(sessionItems);
			return true;
		}
	}
}
