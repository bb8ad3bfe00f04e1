/*
 * Two bulk-unload workers share one shape: they check the sender is a BackgroundWorker, preset an
 * empty result and wait on syncEvent before doing the unload. Any failure is caught into the
 * exception field and the work is marked cancelled, and the document file at the output path is
 * removed in every case. The device variant updates the dialog caption and uploads through the
 * driver; the CSV variant writes files through the converter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Brarovo.Common.Csv;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.DataTerminal;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common.Helpers;
using Container = Brarovo.Data.Container;

namespace Brarovo.UI.Common
{
    public class BulkUnloadToDeviceHandler : UnloadToCsvHandler
    {
        public BulkUnloadToDeviceHandler(IDataTerminalDriver driver, CsvProductConverter conv)
            : base(driver, conv, true)
        {
        }

        protected override void DoWork(object sender, DoWorkEventArgs e)
        {
            try 
            {
                var worker = sender as BackgroundWorker;
                if (worker == null) throw new BrarovoException("BackgroundWorker is null.");
                // The result is set before waiting, so a failure in the wait or the upload still
                // leaves a result with no wrong containers and a count of zero.
                result = new UnloadToCsvResult(new Dictionary<Product, List<Container>>(), 0);
                syncEvent.WaitOne();
                ((Control) dialog).Invoke(new GuiUtil.Runnable(() => dialog.Caption = Resources.UnloadToDataTerminalCaption));
                drv.UploadToDevice();
            } 
            catch(Exception exception)
            {
                this.exception = exception;
                e.Cancel = true;
            }
            finally
            {
                converter.RemoveDocumentFile(drv.OutputPath);
            }
        }
    }

    /// <summary>
    /// Unlike the device handler, it neither changes the dialog caption nor calls the driver's
    /// upload.
    /// </summary>
    public class BulkUnloadToCsvHandler : UnloadToCsvHandler
    {
        public BulkUnloadToCsvHandler(IDataTerminalDriver driver, CsvProductConverter conv)
            : base(driver, conv, true)
        {
        }

        protected override void DoWork(object sender, DoWorkEventArgs e)
        {
            try {
                var worker = sender as BackgroundWorker;
                if (worker == null) throw new BrarovoException("BackgroundWorker is null.");
                result = new UnloadToCsvResult(new Dictionary<Product, List<Container>>(), 0);
                syncEvent.WaitOne();
                converter.ToCsv(drv.OutputPath, false);
            } 
            catch(Exception exception)
            {
                this.exception = exception;
                e.Cancel = true;
            }
            finally
            {
                converter.RemoveDocumentFile(drv.OutputPath);
            }
        }
    }
}
