/*
 * Renders every queued report without sending it to a printer, collecting the rendered items, and
 * on completion shows all their containers together in the current tab page, then disposes itself.
 */
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.PrintTemplates.MultiPrintDialog
{
	public class PrintAllInOneManager : AbstractWorkManager
	{
		private readonly List<IReportPrintItem> items = new List<IReportPrintItem>();

		public PrintAllInOneManager(AbstractPrintManager printManager) : base(printManager)
		{
		}

		protected override void OnCompleted()
		{
			var containers = items.Select(x => x.Container).ToList();
			PrintTemplateProvider.Instance.ShowReports(containers, TabManager.INSTANCE.GetCurrentTabPage());
			Dispose();
		}

		public override int GetCurrentWorkItemPosition()
		{
			return printManager.RenderedPosition;
		}

		public override bool ProcessNextWorkItem()
		{
			base.ProcessNextWorkItem();
			var item = printManager.RenderedNextItem();
			// Returning false once the queue is exhausted ends the dialog's processing loop.
			if (item != null)
				items.Add(item);
			return item != null;
		}
	}
}
