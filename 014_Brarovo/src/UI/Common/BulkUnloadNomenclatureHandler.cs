/*
 * Runs as a BackgroundWorker's DoWork to unload product nomenclature into the driver's output
 * folder through the converter. It then stores the product count and the converter's
 * WrongContainers as the result. Any exception is kept in the exception field and the work is
 * marked cancelled. The document file at the output path is removed in every case, whether the
 * work succeeded or failed.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Brarovo.Common.Csv;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.DataTerminal;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI.Common
{
    public class BulkUnloadNomenclatureHandler : UnloadToCsvHandler
    {
        public BulkUnloadNomenclatureHandler(IDataTerminalDriver driver, CsvProductConverter conv)
            : base(driver, conv, true)
        {
        }

        protected override void DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var worker = sender as BackgroundWorker;
                if (worker == null) throw new BrarovoException("BackgroundWorker is null.");
                syncEvent.WaitOne();
                var directoryInfo = new DirectoryInfo(drv.OutputPath);

                // All top-level .csv files in the folder are deleted first, so it holds only what
                // this run writes; subfolders are left alone.
                directoryInfo.GetFiles("*.csv", SearchOption.TopDirectoryOnly).ToList().ForEach(item => item.Delete());
                var countProducts = converter.ToNomenclature(drv.OutputPath); // номенклатура выгружается рядом с документом
                
                result = new UnloadToCsvResult(converter.WrongContainers, countProducts);
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception exception)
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
