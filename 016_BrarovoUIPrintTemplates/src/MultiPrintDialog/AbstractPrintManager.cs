/*
 * Holds a queue of print items with two independent cursors, one for rendering and one for
 * printing, so a work manager can step through the queue one item per call. Subclasses fill the
 * queue in StartPrint; CancelPrint empties it and rewinds both cursors to zero.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using Brarovo.Framework.Common;

namespace Brarovo.UI.PrintTemplates.MultiPrintDialog
{
	public abstract class AbstractPrintManager : IDisposable
	{
		
		protected List<IReportPrintItem> queue = new List<IReportPrintItem>();
		
		protected AbstractPrintManager(AbstractReportPrinterFactory reportPrinterFactory)
		{
			ReportPrinterFactory = reportPrinterFactory;
		}

		public int QueueSize => queue.Count;

		public int PrintedPosition { get; protected set; }

		public int RenderedPosition { get; protected set; }
		
		public AbstractReportPrinterFactory ReportPrinterFactory { get; }

		public IReportPrintItem RenderedNextItem()
		{
			if (queue == null) return null;
			if (RenderedPosition < 0 || RenderedPosition >= queue.Count) return null;

			// The rendering cursor advances before Render runs, so an item whose render throws is
			// not returned again.
			var item = queue[RenderedPosition++];
			item.Render();
			return item;
		}

		public bool PrintNextItem()
		{
			if (queue == null) return false;
			if (PrintedPosition < 0 || PrintedPosition >= queue.Count) return false;

			// The printing cursor moves only after Print returns.
			queue[PrintedPosition].Print();
			++PrintedPosition;
			return true;
		}

		public abstract bool StartPrint(PrinterSettings printerSettings);

		public bool CancelPrint()
		{
			queue.Clear();
			PrintedPosition = 0;
			RenderedPosition = 0;

			return true;
		}

		public void Dispose()
		{
			queue.DisposeItems();
		}
	}
}
