/*
 * Merges product quantities read from a CSV terminal file into the invoice's record list, prints a
 * plain list of strings as a blank report, and declares which plugins the control accepts. Each
 * CSV record is matched to invoice rows by product and then by container Id. A matching row gets
 * its amounts refreshed, and a product the invoice lacks either fills an empty row or is reported
 * back through notInInvoice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Csv;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Documents.Blank;
using Brarovo.BackApi.Core.Plugin;

namespace Brarovo.UI
{
    /// <summary>
    /// Накладная
    /// </summary>
    public partial class InvoiceFormControl : StoreDocumentEditor, IBrarovoRefreshOkCancelApply
    {
        /// <summary>
        /// Обновляет накладную данными из csv файла.
        /// </summary>
        /// <param name="records">Список обработанных записей из csv файла.</param>
        /// <param name="hadRecordsBeforeLoad">Были ли записи в накладной до загрузки данных.</param>
        /// <param name="notInInvoice">Список записей, которых нет в накладной.</param>
        protected virtual void UpdateRecordListByCsvData(IEnumerable<ICsvProductRecord> records,
                                                         List<CsvDataTerminalItem> notInInvoice,
                                                         bool hadRecordsBeforeLoad)
        {
            // The cast throws if any item is an ICsvProductRecord implementation other than
            // CsvProductRecord.
            foreach (CsvProductRecord record in records.Cast<CsvProductRecord>())
            {
                bool shouldAdd = true, hadCurrentProduct = false;
                var sameProductRecords = recordList.Where(r => r.Product == record.CsvProduct).ToList();
                // If the product is present but no row has the same container Id, the CSV record
                // is skipped: it is neither added nor reported in notInInvoice.
                if (sameProductRecords.Any()) //обновляем
                {
                    hadCurrentProduct = true;
                    var curRecord = sameProductRecords.FirstOrDefault(r => r.Container.Id == record.CsvContainer.Id);
                    if (curRecord != null)
                        UpdateRecordAmountByCsvRecord(curRecord, record);
                    shouldAdd = false;
                }
                // A product new to the invoice goes to notInInvoice when the invoice already had
                // rows before loading. It is written into the list only when loading into an
                // invoice that started empty.
                if (shouldAdd)
                    if (hadRecordsBeforeLoad && !hadCurrentProduct)
                        notInInvoice.Add(new CsvDataTerminalItem(record.CsvProduct.Barcodes.Select(b => b.Key),
                            null, record.CsvProduct.Num, record.CsvProduct.NameLocal, String.Empty, String.Empty, String.Empty)
                        { CurrentAmount = record.CsvCurrentAmount.ToString() });
                    else //add - заполняем первую пустую строчку
                    {
                        // A row with a null Product counts as empty. If there is none, this
                        // product is lost, but AddEmptyRow below still runs.
                        var curRecord = recordList.FirstOrDefault(rec => rec.Product == null);
                        if (curRecord != null)
                        {
                            curRecord.Product = record.CsvProduct;
                            // An empty CSV container is replaced by the unit container of the
                            // product's main unit. The CSV amount is then taken directly as
                            // ActualAmount. Otherwise ActualAmount is read from InCount only after
                            // PackageAmount and Container are set, so this order must be kept.
                            curRecord.Container = record.CsvContainer.IsEmptyContainer
                                                      ? Brarovo.Data.Container.GetMeasureUnitContainer(curRecord.Product.MainUnit)
                                                      : record.CsvContainer;
                            curRecord.PackageAmount = record.CsvCurrentAmount;
                            curRecord.ActualAmount = record.CsvContainer.IsEmptyContainer
                                                         ? record.CsvCurrentAmount
                                                         : curRecord.InCount;
                            // The row takes the last store from GetStores(), or null when there is
                            // none.
                            curRecord.Store = GetStores().LastOrDefault();
                        }
                        // Keeps a blank row at hand, so the next new product finds one to fill.
                        AddEmptyRow(); //добавляем еще строчку
                    }
            }
        }

        /// <summary>
        /// Обновляет количество в записи накладной данными из csv файла.
        /// </summary>
        /// <param name="curRecord">Запись в накладной, количество которой требуется обновить.</param>
        /// <param name="csvRecord">Запись из csv-файла с новым значением количества.</param>
        private void UpdateRecordAmountByCsvRecord(InvoiceRecord curRecord, ICsvProductRecord csvRecord)
        {
            int index = recordList.IndexOf(curRecord);
            // With an empty container only ActualAmount changes, taking the CSV amount as is.
            // Otherwise PackageAmount is set first, because the InCount value read next follows
            // it.
            if (!csvRecord.CsvContainer.IsEmptyContainer)
                recordList[index].PackageAmount = csvRecord.CsvCurrentAmount;
            recordList[index].ActualAmount = csvRecord.CsvContainer.IsEmptyContainer
                                                 ? csvRecord.CsvCurrentAmount
                                                 : recordList[index].InCount;
        }

        #region Печатные формы

        public void ShowReport(string header, List<string> list)
        {
            BlankTemplateProperties template = new BlankTemplateProperties(header);
            // Each string becomes one report item, kept in list order.
            List<BlankTemplateItem> items = list.ConvertAll(s => new BlankTemplateItem(s));
            BlankTemplateContainer container = new BlankTemplateContainer(template, items);
            PrintTemplateProvider.Instance.ShowReport(container, false);
        }

        #endregion

        #region Implementation of IExtendableControl
        /// <summary>
        /// Does nothing with the plugins it is given.
        /// </summary>
        public virtual void UsePlugins(IEnumerable<IPlugin> plugins)
        {
        }

        public virtual bool IsPluginSupported(IPlugin plugin)
        {
            // Only plugins implementing IPrintTemplateActionsExtender are accepted.
            return plugin is Brarovo.PluginInterfaces.PrintTemplate.IPrintTemplateActionsExtender;
        }
        #endregion
    }
}
