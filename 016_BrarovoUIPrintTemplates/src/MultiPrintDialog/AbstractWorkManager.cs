/*
 * Wraps a print manager in a configure, start, process and stop lifecycle driven by the progress
 * dialog: Configure may collect printer settings, Start hands them to the print manager, then
 * ProcessNextWorkItem is called repeatedly until it returns false.
 */
using System;
using System.Drawing.Printing;
using Brarovo.Framework.Common;

namespace Brarovo.UI.PrintTemplates.MultiPrintDialog
{
	public abstract class AbstractWorkManager : IDisposable
	{
		protected bool isWorkInitialized;

		protected AbstractPrintManager printManager;
		
		/// <summary>
		/// Default printer settings, used unless a subclass's OnConfigure assigns new ones.
		/// </summary>
		protected PrinterSettings printerSettings = new PrinterSettings();

		protected AbstractWorkManager(AbstractPrintManager printManager)
		{
			this.printManager = printManager;
		}

		public bool Start()
		{
			isWorkInitialized = true;
			return printManager.StartPrint(printerSettings);
		}

		public bool Configure()
		{
			return OnConfigure();
		}

		public bool Stop()
		{
			return printManager.CancelPrint();
		}

		public void Completed()
		{
			OnCompleted();
		}

		protected virtual bool OnConfigure()
		{
			return true;
		}

		protected virtual void OnCompleted()
		{
			
		}

		public int GetWorkQueueSize()
		{
			return printManager.QueueSize;
		}

		public virtual bool ProcessNextWorkItem()
		{
			// Guards the call order: subclasses call this base first, so processing before Start
			// throws.
			if (!isWorkInitialized)
				throw new BrarovoException("You must call Start() method before calling ProcessNextWorkItem()");
			return true;
		}

		public abstract int GetCurrentWorkItemPosition();

		public void Dispose()
		{
			printManager.Dispose();
		}
	}
}
