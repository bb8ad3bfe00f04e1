using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common.DataTerminal;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Loads the document files a data terminal left in its input folder into the documents of a
    /// list: each file names a document by its number; that document is opened and the file is
    /// loaded into the open editor.
    /// </summary>
    public class BulkLoadFromTerminalHandler
    {
        /// <summary>
        /// <paramref name="findRecord"/> gives the list record of a document number (null when the
        /// list has none); <paramref name="loadIntoOpenedEditor"/> loads a file into the editor just
        /// opened. Returns the results by file.
        /// </summary>
        public IDictionary<string, LoadInvoiceFromCsvResult> LoadDataFromTerminal(Control owner,
            Func<string, AbstractDocumentListRecord> findRecord,
            Func<string, LoadInvoiceFromCsvResult> loadIntoOpenedEditor)
        {
            var results = new Dictionary<string, LoadInvoiceFromCsvResult>();
            var driver = DataTerminalDriverConfig.INSTANCE.CleverenceDriver;
            if (driver == null || string.IsNullOrEmpty(driver.InputPath) || !Directory.Exists(driver.InputPath))
                return results;

            foreach (var file in Directory.GetFiles(driver.InputPath, "*.csv", SearchOption.TopDirectoryOnly).OrderBy(f => f))
            {
                var record = FindRecord(Path.GetFileNameWithoutExtension(file), findRecord);
                if (record == null || !record.DocumentID.HasValue)
                    continue;
                try
                {
                    StoreCommonInstance.INSTANCE.OpenDocument(record.Type, record.DocumentID.Value);
                    results[file] = loadIntoOpenedEditor(file);
                }
                catch (Exception e)
                {
                    GuiUtil.ShowErrorMessage(owner, e.Message);
                    results[file] = LoadInvoiceFromCsvResult.ERROR;
                }
            }
            return results;
        }

        /// <summary>The file name is the document number, or ends with it after a blank or a dash.</summary>
        private static AbstractDocumentListRecord FindRecord(string name, Func<string, AbstractDocumentListRecord> findRecord)
        {
            var record = findRecord(name);
            if (record != null)
                return record;
            var cut = name.LastIndexOfAny(new[] { ' ', '-' });
            return cut >= 0 && cut < name.Length - 1 ? findRecord(name.Substring(cut + 1).Trim()) : null;
        }
    }
}
