/*
 * Sends queued reports to a printer chosen in the standard print dialog, one per processing step;
 * progress is counted in printed items.
 */
using System.Windows.Forms;

namespace Brarovo.UI.PrintTemplates.MultiPrintDialog
{
	public class PrintWorkManager : AbstractWorkManager
	{
		public PrintWorkManager(AbstractPrintManager printManager) : base(printManager)
		{
		}

		protected override bool OnConfigure()
		{
			using (var dialog = new PrintDialog())
			{
				// Cancelling the dialog makes Configure return false, so printing never starts.
				if (dialog.ShowDialog() != DialogResult.OK)
					return false;

				printerSettings = dialog.PrinterSettings;
			}

			return true;
		}

		public override int GetCurrentWorkItemPosition()
		{
			return printManager.PrintedPosition;
		}

		public override bool ProcessNextWorkItem()
		{
			base.ProcessNextWorkItem();
			return printManager.PrintNextItem();
		}
	}
}
