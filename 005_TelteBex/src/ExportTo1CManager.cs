/*
 * Lets the user pick a period, stores and document types, loads the matching documents in a
 * background task and shows them in a grid where each row has an Export flag. The flagged
 * documents are then grouped by type into preview tabs, and those grids are written to CSV files
 * in the configured folder, with the result added to the protocol tab and to ExportTo1CHistory.
 * Settings are read from ExportTo1CHistory.ExportTo1CConfig and Config.Instance when the control
 * is built, and written back when it loses focus or an export runs. rmsDocuments is the grid's
 * data source and the source of every preview. exportPages and exportGrids are keyed by document
 * type, and each grid in them is the single template instance from docTypeToTemplateGrid1CData,
 * reused on every rebuild.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Common.Localization;
using TelteBex;
using Brarovo.Framework.Common;
using Brarovo.Common.Extensions;
using Brarovo.UI.Common.Helpers;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using Brarovo.UI;
using Brarovo.UI.Common;
using Brarovo.UI.Common.BackgroundTask;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Validation;
using Brarovo.Data;
using Brarovo.GuiCommon.Properties;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Helpers;
using log4net;

namespace TelteBex
{
    /// <summary>
    /// Менеджер выгрузки в 1С.
    /// </summary>
    public partial class ExportTo1CManager : XtraUserControl
    {
        /// <summary>
        /// Логгер.
        /// </summary>
        static readonly ILog Log = LogFactory.Instance.GetLogger<ExportTo1CManager>();

        /// <summary>
        /// Интервал дат документов.
        /// </summary>
        private DateInterval docDateInterval;

        /// <summary>
        /// Типы документов.
        /// </summary>
        private readonly Dictionary<int, ExternalDocumentType> types = new Dictionary<int, ExternalDocumentType>();

        /// <summary>
        /// Документы, загруженные с ноготков.
        /// </summary>
        private readonly List<TelteBex.Core.ExportDocumentRecordWrapper> rmsDocuments = new List<TelteBex.Core.ExportDocumentRecordWrapper>();

        /// <summary>
        /// Вкладка с превью.
        /// </summary>
        private readonly Dictionary<ExternalDocumentType, XtraTabPage> exportPages = new Dictionary<ExternalDocumentType, XtraTabPage>();

        /// <summary>
        /// Грид с данными для выгрузки.
        /// </summary>
        private readonly Dictionary<ExternalDocumentType, IGrid1CData> exportGrids = new Dictionary<ExternalDocumentType, IGrid1CData>();

        /// <summary>
        /// Мапа грида с данными для одного типа документов.
        /// </summary>
        private readonly Dictionary<ExternalDocumentType, IGrid1CData> docTypeToTemplateGrid1CData =
            new Dictionary<ExternalDocumentType, IGrid1CData>();

        /// <summary>
        /// The init calls run in a fixed order: controls exist after InitializeComponent, the
        /// config is loaded before anything reads it, and the template grids are mapped before any
        /// preview can be built.
        /// </summary>
        public ExportTo1CManager()
        {
            InitializeComponent();

            // ExportTo1CHistory.InitHistory runs inside this call, so it must come before
            // InitControlsSettings, which reads ExportTo1CConfig.Export to set the initial check
            // states.
            InitConfigSettings();
            InitDocTypeToGrid1CDataMap();
            InitGridSettings();
            InitControlsSettings();
        }

        /// <summary>
        /// Метод инициализации контролов.
        /// </summary>
        private void InitControlsSettings()
        {
            storeSelectionControl.Visible = true;
            storeSelectionControl.InitData(true);

            // The list and the types map are cleared together, so a list index always maps to the
            // type added at that position.
            listBoxDocTypes.Items.Clear();
            types.Clear();
            foreach (var type in ExternalDocumentType.VALUES)
            {
                // This type is never added to the list, so it cannot be selected, saved in
                // SaveConfig or loaded.
                if (type == ExternalDocumentType.EMPLOYEE_TIME_ACCOUNTING_WITH_DAYS_NIGHTS_AND_OTHER_GROUPING)
                    continue;
                // Items.Add returns the new item's index. The item starts checked when the config
                // has no entry for the type or its entry is true, so types new to the config are
                // checked by default.
                int index = listBoxDocTypes.Items.Add(type.GetLocalName(),
                    !ExportTo1CHistory.ExportTo1CConfig.Export.ContainsKey(type) ||
                    ExportTo1CHistory.ExportTo1CConfig.Export[type]);
                // UpdateData and SaveConfig rely on this index-to-type map to read the check
                // states back.
                types.Add(index, type);
            }

            var dateTo = DateTime.Now.Date;
            periodControl.DateTo = dateTo;
            periodControl.SetPeriod(DatePeriod.CURRENT_MONTH);

            // The handler runs at export time, so the Excel export follows whichever tab is
            // selected then.
            excelExportControl.BeforeExport += excelExportControl_BeforeExport;
        }

        /// <summary>
        /// Метод инициализации настроек гридов.
        /// </summary>
        private void InitGridSettings()
        {
            // The Departments column is shown only in a chain configuration.
            if (!VisualConfiguration.INSTANCE.IsChain)
            {
                gridColumnDepartments.Visible = false;
            }

            brarovoDocsGrid.SetDefaultCurrencyCaption(gridColumnSumWithNds);
            brarovoDocsGrid.SetDefaultCurrencyCaption(gridColumnSumWithoutNds);
            brarovoDocsGrid.SetDefaultCurrencyCaption(gridColumnNdsSum);

            // The field chooser is created on demand, and its column list is filled only if a
            // chooser exists afterwards.
            brarovoDocsGrid.UseFieldChooser = true;
            if (brarovoDocsGrid.Chooser == null)
                brarovoDocsGrid.CreateFieldChooser();

            if (brarovoDocsGrid.Chooser != null)
                brarovoDocsGrid.Chooser.UpdateColumns(gridView.Columns.ToList());

            gridColumnEditable.Visible = true;

            // Each column's footer summary type, field and format is copied into a group summary,
            // so group footers (always shown, per the designer) use the same totals as the column
            // footers.
            gridView.GroupSummary.Clear();
            gridView.GroupSummary.AddRange(
                gridView.Columns
                    .Select(column =>
                        new GridGroupSummaryItem(
                            column.SummaryItem.SummaryType,
                            column.FieldName,
                            column,
                            column.SummaryItem.DisplayFormat))
                    .Cast<GridSummaryItem>()
                    .ToArray());

            // The grid is bound to the rmsDocuments list itself. Later code changes that list in
            // place and calls RefreshDataSource instead of assigning a new source.
            brarovoDocsGrid.DataSource = rmsDocuments;
            brarovoDocsGrid.UpdateSettings();
            // Custom sort mode sends Number comparisons through gridView_CustomColumnSort.
            gridColumnNumber.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        }

        /// <summary>
        /// Метод инициализации конфигурации.
        /// </summary>
        private void InitConfigSettings()
        {
            // Loads the saved config from the home path. Every ExportTo1CConfig read below depends
            // on it.
            ExportTo1CHistory.InitHistory(SharedConfig.HomePath);
            checkBoxUseBusinessSettings.Checked = ExportTo1CHistory.ExportTo1CConfig.UseBusinessSettings;
            checkBoxUseBusinessSettingsForTimeSheet.Checked = ExportTo1CHistory.ExportTo1CConfig.UseBusinessSettingsForTimeSheet;
            textBoxExportFileMask.Text = ExportTo1CHistory.ExportTo1CConfig.ExportFileNameMask;
            checkEditObras.Checked = ExportTo1CHistory.ExportTo1CConfig.ShowPreview;
            // An empty saved mask falls back to "[DocumentType]".
            if (string.IsNullOrEmpty(textBoxExportFileMask.Text))
            {
                textBoxExportFileMask.Text = "[DocumentType]";
            }
            checkBoxUseFilterOnExport.Checked = ExportTo1CHistory.ExportTo1CConfig.UseFilter;
            checkEditProcessed.Checked = ExportTo1CHistory.ExportTo1CConfig.OnlyProcessed;
            // The export folder is kept in Config.Instance, not in ExportTo1CConfig.
            editExportPath.Text = Config.Instance.oneCExportPath;
            brarovoComboBoxEncoding.Source = supportedEncodings;
            var encodingSetting = ExportTo1CHistory.ExportTo1CConfig.Encoding;
            string encoding;
            // A blank encoding setting uses DefaultEncoding. A saved value outside
            // supportedEncodings is logged and added to the combo items, so it can be shown as the
            // selected value and saved again unchanged.
            if (encodingSetting.IsNullOrWhiteSpace())
            {
                encoding = DefaultEncoding;
            }
            else
            {
                if (!supportedEncodings.Contains(encodingSetting))
                {
                    Log.WarnFormat("Custom encoding detected {0}", encodingSetting);
                    brarovoComboBoxEncoding.Properties.Items.Add(encodingSetting);
                }
                encoding = encodingSetting;
            }
            brarovoComboBoxEncoding.EditValue = encoding;
            // The protocol text is read from the log in the export folder, using the encoding
            // chosen above.
            historyEdit.Text = TelteBex.Core.Csv1CDataSaver.GetLog(Config.Instance.oneCExportPath, encoding);
        }

        /// <summary>
        /// Registers one template grid for each of 17 document types. UpdateDocumentPreview and
        /// buttonLoadFromCsv_Click look types up here with the indexer, so every type that can
        /// reach a preview needs an entry.
        /// </summary>
        private void InitDocTypeToGrid1CDataMap()
        {

            AddGridToMap<ExternalSaleDocumentPreviewItem>(ExternalDocumentType.SALES_DOCUMENT);
            AddGridToMap<ExternalInvoiceDocumentPreviewItem>(ExternalDocumentType.INCOMING_INVOICE);
            AddGridToMap<ExternalProductionDocumentPreviewItem>(ExternalDocumentType.PRODUCTION_DOCUMENT);
            AddGridToMap<ExternalTransformationDocumentPreviewItem>(ExternalDocumentType.TRANSFORMATION_DOCUMENT);
            AddGridToMap<ExternalInternalTransferPreviewItem>(ExternalDocumentType.INTERNAL_TRANSFER);
            AddGridToMap<ExternalWriteoffPreviewItem>(ExternalDocumentType.WRITEOFF_DOCUMENT);
            AddGridToMap<ExternalOutgoingInvoicePreviewItem>(ExternalDocumentType.OUTGOING_INVOICE);
            AddGridToMap<ExternalProfitTakingPreviewItem>(ExternalDocumentType.PROFIT_TAKING_DOCUMENT);
            AddGridToMap<ExternalInventoryPreviewItem>(ExternalDocumentType.INCOMING_INVENTORY);
            AddGridToMap<ExternalReturnedInvoicePreviewItem>(ExternalDocumentType.RETURNED_INVOICE);
            AddGridToMap<ExternalIncomingReturnedInvoicePreviewItem>(ExternalDocumentType.INCOMING_RETURNED_INVOICE);
            AddGridToMap<ExternalCashFlowPreviewItem>(ExternalDocumentType.CASH_FLOW);
            AddGridToMap<ExternalEmploeeTimeSheetPreviewItem>(ExternalDocumentType.EMPLOYEE_TIME_ACCOUNTING);
            AddGridToMap<ExternalOrderDocumentPreviewItem>(ExternalDocumentType.SESSION_ORDERS);
            AddGridToMap<ExternalIncomingServiceDocumentPreviewItem>(ExternalDocumentType.INCOMING_SERVICE);
            AddGridToMap<ExternalOutgoingServiceDocumentPreviewItem>(ExternalDocumentType.OUTGOING_SERVICE);
            AddGridToMap<ExternalDisassembleDocumentPreviewItem>(ExternalDocumentType.DISASSEMBLE_DOCUMENT);
        }

        /// <summary>
        /// Dictionary.Add throws if the same type is registered twice. The converter is taken from
        /// Csv1CDictionary.DocTypeToConverter by indexer, so the type must be present there as
        /// well.
        /// </summary>
        private void AddGridToMap<T>(ExternalDocumentType type) where T : class
        {
            docTypeToTemplateGrid1CData.Add(type, new Grid1CData<T>(TelteBex.Core.Csv1CDictionary.DocTypeToConverter[type]));
        }

        /// <summary>
        /// Returns false only after a DirectoryNotFoundException, once the user has been told the
        /// path is wrong. Any other exception from CreateDirectory propagates to the caller.
        /// </summary>
        private bool TryCreateExportDirectory(string path)
        {
            var isSuccessful = false;
            try
            {
                Directory.CreateDirectory(path);
                isSuccessful = true;
            }
            catch (DirectoryNotFoundException)
            {
                GuiUtil.ShowInfoMessage(this, string.Format(Properties.Resources.ExportTo1CManagerWrongPath, path));
            }
            return isSuccessful;
        }

        /// <summary>
        /// Метод обработки события перед выгрузкой в Excel.
        /// </summary>
        private void excelExportControl_BeforeExport()
        {
            // The period's text is written into the Excel header details.
            excelExportControl.HeaderDetails = new string[] { periodControl.ToString() };

            // When the selected tab is not a preview page (documents, protocol or settings),
            // FirstOrDefault returns a default pair with a null Key, and the main documents grid
            // is exported instead.
            var page = exportPages.FirstOrDefault(item => item.Value == xtraTabControlDocs.SelectedTabPage);
            if (page.Key != null)
            {
                excelExportControl.Header = page.Value.Text;
                excelExportControl.DataSource = exportGrids[page.Key].GetGrid();
            }
            else
            {
                excelExportControl.Header = Properties.Resources.ExportTo1CManager_excelExportControl_BeforeExportDoc;
                excelExportControl.DataSource = brarovoDocsGrid;
            }
        }

        /// <summary>
        /// Метод загрузки данных для выгрузки в 1с.
        /// </summary>
        private void UpdateData()
        {
            // The interval is widened to whole days: From becomes midnight, and To becomes the
            // last millisecond of its day. For example, To 15.03 14:20 becomes 15.03 23:59:59.999.
            docDateInterval = periodControl.DateInterval;
            docDateInterval.From = docDateInterval.From.GetValueOrFakeDefault().Date;
            docDateInterval.To = docDateInterval.To.GetValueOrFakeDefault().Date.AddDays(1).AddMilliseconds(-1);
            
            // The checked list indices are mapped to document types through the types map.
            List<ExternalDocumentType> exportDocTypes = types.Where(item => listBoxDocTypes.GetItemChecked(item.Key)).Select(i => i.Value).ToList();

            var csvLoader = new TelteBex.Core.Csv1CLoader(checkEditProcessed.Checked, docDateInterval, exportDocTypes, storeSelectionControl.SelectedItems.ToList());
            // Stores with empty codes only trigger an error message. Loading continues with them.
            if (csvLoader.StoresWithEmptyCodes.Any())
            {
                GuiUtil.ShowErrorMessage(this, string.Format(Properties.Resources.ExportTo1CManagerLoad1CDocumentsWarningStoreWithEmptyCode, string.Join(",", csvLoader.StoresWithEmptyCodes)));
            }
            var records = new List<TelteBex.Core.ExportDocumentRecordWrapper>();
            Action<BackgroundWorkerWrapper> action = bw =>
            {
                // This runs on the background worker. The flag is true when exactly one of the two
                // business-settings boxes is checked: both checked, or neither, gives false. Last
                // export dates are also filled in here, off the UI thread.
                records = csvLoader.GetDocuments(checkBoxUseBusinessSettings.Checked != checkBoxUseBusinessSettingsForTimeSheet.Checked, bw);
                UpdateLastExportDates(records);
            };

            // On Cancel, rmsDocuments and the previews keep the previous load.
            if (LongTaskDialog.ShowDialog(true, action, "") != DialogResult.Cancel)
            {
                // This must run before Clear, because it reads the old rmsDocuments to carry each
                // document's Export flag over to the new records.
                UpdateExportFlag(records);

                rmsDocuments.Clear();
                rmsDocuments.AddRange(records);
                brarovoDocsGrid.RefreshDataSource();

                UpdateDocumentPreview();
            }
        }

        /// <summary>
        /// Метод обновления время последней выгрузки.
        /// </summary>
        /// <param name="records">Список документов.</param>
        private static void UpdateLastExportDates(IEnumerable<TelteBex.Core.ExportDocumentRecordWrapper> records)
        {
            // RMS records are looked up by their DocumentID. Other records are looked up by their
            // external document's RmsDocumentGuid. A record with neither keeps its LastExport
            // unchanged.
            foreach (var item in records)
            {
                var rmsRecord = item.Record as TelteBex.Core.RmsExportDocumentRecord;
                if (rmsRecord != null)
                {
                    item.LastExport = ExportTo1CHistory.GetLastExportDate(rmsRecord.ExternalDocument.Type, rmsRecord.Record.DocumentID.GetValueOrDefault());
                }
                else if (item.ExternalDocument != null)
                {
                    item.LastExport = ExportTo1CHistory.GetLastExportDate(item.ExternalDocument.Type, item.ExternalDocument.RmsDocumentGuid.GetValueOrDefault());
                }
            }
        }

        /// <summary>
        /// Метод обновления состояния документа для выгрузки.
        /// </summary>
        /// <param name="records">Список документов.</param>
        private void UpdateExportFlag(List<TelteBex.Core.ExportDocumentRecordWrapper> records)
        {
            // Builds a lookup from the previous load: by Id string when Id is not Guid.Empty,
            // otherwise by a non-empty Comment. On duplicate keys the first document wins.
            var ids = new Dictionary<string, TelteBex.Core.ExportDocumentRecordWrapper>();
            foreach (var rmsDocument in rmsDocuments)
            {
                if (rmsDocument.Id != Guid.Empty)
                {
                    if (!ids.ContainsKey(rmsDocument.Id.ToString()))
                    {
                        ids.Add(rmsDocument.Id.ToString(), rmsDocument);
                    }
                }
                else if (!string.IsNullOrEmpty(rmsDocument.Comment))
                {
                    if (!ids.ContainsKey(rmsDocument.Comment))
                    {
                        ids.Add(rmsDocument.Comment, rmsDocument);
                    }
                }
            }
            // Profit-taking, time-sheet and orders documents are matched by Comment, and RMS
            // records by Record.Id. A record with no match, or of another kind, keeps the Export
            // value the loader gave it.
            foreach (var record in records)
            {
                if (record.ExternalDocument is ExternalProfitTaking)
                {
                    if (!string.IsNullOrEmpty(record.Comment) && ids.ContainsKey(record.Comment))
                    {
                        record.Export = ids[record.Comment].Export;
                    }
                }
                else if (record.ExternalDocument is ExternalEmployeeTimeSheetDocument)
                {
                    if (!string.IsNullOrEmpty(record.Comment) && ids.ContainsKey(record.Comment))
                    {
                        record.Export = ids[record.Comment].Export;
                    }
                }
                else if (record.ExternalDocument is ExternalOrdersDocument)
                {
                    if (!string.IsNullOrEmpty(record.Comment) && ids.ContainsKey(record.Comment))
                    {
                        record.Export = ids[record.Comment].Export;
                    }
                }
                else if (record.Record is TelteBex.Core.RmsExportDocumentRecord)
                {
                    if (ids.ContainsKey(record.Record.Id.ToString()))
                    {
                        record.Export = ids[record.Record.Id.ToString()].Export;
                    }
                }
            }
        }

        /// <summary>
        /// Метод обновления конфигурации экспорта документов в 1С.
        /// </summary>
        private void ExportTo1CManager_Leave(object sender, EventArgs e)
        {
            // Settings are saved each time the control loses focus.
            SaveConfig();
        }

        private void SaveConfig()
        {
            ExportTo1CHistory.ExportTo1CConfig.OnlyProcessed = checkEditProcessed.Checked;
            // Writes the current check state for every listed type, adding config entries for
            // types that have none yet.
            foreach (var type in types)
            {
                ExternalDocumentType doc = type.Value;
                if (ExportTo1CHistory.ExportTo1CConfig.Export.ContainsKey(doc))
                {
                    ExportTo1CHistory.ExportTo1CConfig.Export[doc] = listBoxDocTypes.GetItemChecked(type.Key);
                }
                else
                {
                    ExportTo1CHistory.ExportTo1CConfig.Export.Add(doc, listBoxDocTypes.GetItemChecked(type.Key));
                }
            }
            ExportTo1CHistory.ExportTo1CConfig.UseBusinessSettings = checkBoxUseBusinessSettings.Checked;
            ExportTo1CHistory.ExportTo1CConfig.UseBusinessSettingsForTimeSheet = checkBoxUseBusinessSettingsForTimeSheet.Checked;
            ExportTo1CHistory.ExportTo1CConfig.ExportFileNameMask = textBoxExportFileMask.Text;
            ExportTo1CHistory.ExportTo1CConfig.ShowPreview = checkEditObras.Checked;
            // The as-cast stores null when EditValue is not a string.
            ExportTo1CHistory.ExportTo1CConfig.Encoding = brarovoComboBoxEncoding.EditValue as string;
            ExportTo1CHistory.SaveConfig(ExportTo1CHistory.ExportTo1CConfig);
        }

        /// <summary>
        /// Метод обновления превью документов.
        /// </summary>
        private void UpdateDocumentPreview()
        {
            // The counters are updated before the tabs are rebuilt.
            UpdateSummaryInfo();
            try
            {
                // The EndInit in finally always pairs this BeginInit, including when the catch
                // block returns.
                xtraTabControlDocs.BeginInit();

                // Holds the pages from before this rebuild. Each type found in this pass is
                // removed from the copy, so what is left afterwards are the types that no longer
                // have data.
                var prevExportPages = exportPages.ToDictionary(item => item.Key, item => item.Value);

                // Groups rmsDocuments by document type, passing the Export flag as the selector.
                var dict = TelteBex.Core.ExportDocumentRecordWrapperEx.Convert(rmsDocuments, d => d.Export);
                foreach (var data in dict)
                {
                    // The first time a type appears, its template grid becomes its export grid and
                    // a tab is created to host it.
                    if (!exportPages.ContainsKey(data.Key))
                    {
                        var grid = docTypeToTemplateGrid1CData[data.Key];
                        if (grid == null)
                            continue;

                        exportGrids.Add(data.Key, grid);

                        var page = new XtraTabPage();
                        var control = grid as UserControl;
                        if (control != null)
                        {
                            control.Dock = DockStyle.Fill;
                            page.Controls.Add(control);
                        }
                        page.Name = "exportPage" + data.Key.Id;
                        page.PageVisible = true;
                        page.Text = Properties.Resources.ExportTo1CManagerButtonLoadFromCsvClickFigure + data.Key.GetLocalName();
                        page.Tooltip = page.Text;
                        // Index 2 puts the page right after the documents and protocol tabs, so a
                        // newly created preview goes before the settings tab and any previews
                        // created earlier.
                        xtraTabControlDocs.TabPages.Insert(2, page);
                        exportPages.Add(data.Key, page);
                    }

                    // Pages stay in exportPages when hidden. Their visibility follows
                    // checkEditObras on every rebuild.
                    exportPages[data.Key].PageVisible = checkEditObras.Checked;

                    exportGrids[data.Key].SetData(data.Value);
                    prevExportPages.Remove(data.Key);
                }

                // Types without data this time are hidden and given an empty list. They stay in
                // exportGrids, which the export goes through, so they contribute no rows.
                foreach (var page in prevExportPages)
                {
                    page.Value.PageVisible = false;
                    exportGrids[page.Key].SetData(new List<ExternalDocument>());
                }
            }
            catch (Exception exc)
            {
                // The error is reported and the method returns, and the finally block still ends
                // the init.
                GuiUtil.ShowErrorMessage(this, string.Format(Brarovo.GuiCommon.Properties.Resources.CannotUpdateDocumentsErrorMessage, exc.Message));
                return;
            }
            finally
            {
                xtraTabControlDocs.EndInit();
            }
        }

        /// <summary>
        /// Метод обновления информации о документах.
        /// </summary>
        private void UpdateSummaryInfo()
        {
            // The counters are static on the wrapper type. For example, 10 loaded rows with 7
            // flagged gives ActiveCount 7 and TotalCount 10.
            TelteBex.Core.ExportDocumentRecordWrapper.ActiveCount = rmsDocuments.Count(record => record.Export);
            TelteBex.Core.ExportDocumentRecordWrapper.TotalCount = rmsDocuments.Count;
        }

        /// <summary>
        /// Метод обновления настроек.
        /// </summary>
        private void UpdateSettings()
        {
            // The mask goes only into the in-memory config, which SaveConfig persists later.
            // Config is saved only when the path has actually changed.
            ExportTo1CHistory.ExportTo1CConfig.ExportFileNameMask = textBoxExportFileMask.Text;
            if (Config.Instance.oneCExportPath == editExportPath.Text)
                return;

            Config.Instance.oneCExportPath = editExportPath.Text;
            Config.Save();
        }

        private const string DefaultEncoding = "windows-1251"; //Encoding of cp1251 in http.net is - windows-1251. But 1c uses cp1251!!!

        /// <summary>
        /// The built-in combo items. Custom values are added in InitConfigSettings.
        /// </summary>
        private readonly string[] supportedEncodings = new[]
        {
            DefaultEncoding, "UTF-8",
        };

        /// <summary>
        /// Валидация введённых данных.
        /// </summary>
        /// <returns>True если все корректно.</returns>
        private bool ValidateSettings()
        {
            // Error code 1 marks an empty export path. The switch below uses it to focus the path
            // editor.
            var result = editExportPath.Text.IsNullOrWhiteSpace()
                ? new ValidationResult(ValidationResultType.Error, Properties.Resources.ExportTo1CManagerEmptyExportPath, 1)
                : ValidationResult.SuccessfulValidation;

            if (result.Success)
                return true;

            GuiUtil.ShowErrorMessage(this, result.ToolTipText);
            switch (result.ErrorCode)
            {
                case 1:
                    editExportPath.Focus();
                    break;
            }
            return false;
        }

        /// <summary>
        /// List positions match the keys of types, so SaveConfig picks up the new states.
        /// </summary>
        private void CheckAllListDocTypes(bool isSet)
        {
            for (int i = 0; i < listBoxDocTypes.Items.Count; i++)
            {
                listBoxDocTypes.SetItemCheckState(i, isSet ? CheckState.Checked : CheckState.Unchecked);
            }
        }

        /// <summary>
        /// Обработчик изменения флага выгрузки документа.
        /// </summary>
        private void repositoryItemCheckEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // Negative handles, such as the auto-filter row or group rows, do not belong to a
            // document.
            if (gridView.FocusedRowHandle < 0)
                return;

            // The row handle is converted to a list index because sorting and filtering reorder
            // rows. For example, the first visible row may be rmsDocuments[5].
            rmsDocuments[gridView.GetDataSourceRowIndex(gridView.FocusedRowHandle)].Export = ((CheckEdit)sender).Checked;
            UpdateSummaryInfo();
            UpdateDocumentPreview();
        }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            UpdateData();
        }

        /// <summary>
        /// Метод обработки нажатия экспорта в 1С.
        /// </summary>
        private void buttonExport_Click(object sender, EventArgs e)
        {
            // Export steps run in order: validate, store the path and mask, make sure the folder
            // exists, then rebuild the previews so the grids match the current flags.
            if (!ValidateSettings())
                return;
            UpdateSettings();

            if (!Directory.Exists(Config.Instance.oneCExportPath) && !TryCreateExportDirectory(Config.Instance.oneCExportPath))
                return;

            UpdateDocumentPreview();

            // The combo's Text, not its EditValue, becomes the encoding used for writing.
            ExportTo1CHistory.ExportTo1CConfig.Encoding = brarovoComboBoxEncoding.Text;
            var csv1CDataSaver = new TelteBex.Core.Csv1CDataSaver(Config.Instance.oneCExportPath, ExportTo1CHistory.ExportTo1CConfig.ExportFileNameMask, ExportTo1CHistory.ExportTo1CConfig.Encoding);
            var logResults = new Dictionary<ExternalDocumentType, Tuple<string, DateTime>>();
            Action<BackgroundWorkerWrapper> action =
                bw =>
                {
                    try
                    {
                        // Produces one tuple per export grid, including hidden types that hold
                        // empty data.
                        var docsData = exportGrids
                            .Select(g => new Tuple<ExternalDocumentType, TelteBex.Core.Csv1CData>(g.Key, g.Value.GetData()))
                            .ToList();
                        logResults = csv1CDataSaver.ExportData(docsData, docDateInterval, bw);
                        foreach (var item in docsData)
                        {
                            Tuple<string, DateTime> doc;
                            // History is saved only for types that the saver reported back.
                            if (logResults.TryGetValue(item.Item1, out doc))
                            {
                                ExportTo1CHistory.SaveHistory(item.Item1, item.Item2.DocsInfo, doc.Item1, doc.Item2);
                            }
                        }
                    }
                    catch (BrarovoException exc)
                    {
                        // The worker is not on the UI thread, so the message is shown through
                        // InvokeAction. logResults then stays empty, so the block after the dialog
                        // is skipped.
                        this.InvokeAction(() =>
                        {
                            GuiUtil.ShowErrorMessage(this, exc.Message);
                        });
                    }
                    catch(Exception exc)
                    {
                        this.InvokeAction(() => GuiExceptionHandler.ShowExceptionForm(exc, this, string.Empty, false));
                    }
                };
            // The log, summary and grid refresh only happen when the task was not cancelled and at
            // least one type was written.
            if (LongTaskDialog.ShowDialog(true, action, "") != DialogResult.Cancel && logResults.Any())
            {
                                        historyEdit.Text += csv1CDataSaver.Log;
                                        historyEdit.SendToBack();
                                        GuiUtil.ShowInfoMessage(this, csv1CDataSaver.ExportedFilesInfoLog.ToString());
                                        // Last export dates are re-read from the history that was
                                        // just saved.
                                        UpdateLastExportDates(rmsDocuments);
                                        brarovoDocsGrid.RefreshDataSource();
            }
        }

        private void editExportPath_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The folder dialog opens at the current path.
            var dialog = new FolderBrowserDialog
            {
                SelectedPath = editExportPath.Text
            };

            if (dialog.ShowDialog(this) == DialogResult.OK)
                editExportPath.Text = dialog.SelectedPath;
        }

        /// <summary>
        /// A left click on the Export column header toggles every document: if any is unflagged,
        /// all become flagged; otherwise all are cleared. This covers rows hidden by the filter
        /// too, since it goes over rmsDocuments directly.
        /// </summary>
        private void gridView_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            GridHitInfo info = gridView.CalcHitInfo(e.Location);
            if (!info.InColumn || !info.Column.Equals(gridColumnEditable))
                return;

            if (rmsDocuments.Find(item => item.Export == false) != null)
            {
                rmsDocuments.ForEach(item => item.Export = true);
            }
            else
            {
                rmsDocuments.ForEach(item => item.Export = false);
            }
            gridView.RefreshData();
            UpdateDocumentPreview(); 
        }

        /// <summary>
        /// Number is compared as an integer when both values parse. For example, "9" against "10"
        /// gives -1, so 9 sorts first, whereas text order would put "10" first. If either value
        /// does not parse, the default comparison is used.
        /// </summary>
        private void gridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column != gridColumnNumber)
                return;

            var record1 = rmsDocuments[e.ListSourceRowIndex1];
            var record2 = rmsDocuments[e.ListSourceRowIndex2];
            int number1;
            int number2;
            if (!int.TryParse(record1.Number, out number1) || !int.TryParse(record2.Number, out number2))
                return;

            e.Handled = true;
            e.Result = number1 - number2;
        }

        /// <summary>
        /// The item is added only for row menus over a data cell outside column 0, which is the
        /// Export column.
        /// </summary>
        private void gridView_ShowGridMenu(object sender, GridMenuEventArgs e)
        {
            if (e.MenuType != GridMenuType.Row || e.HitInfo.Column == null || e.Menu == null || e.HitInfo.RowHandle < 0 || !e.HitInfo.InRow || e.HitInfo.Column.AbsoluteIndex == 0)
                return;

            // The list index is captured, so the menu item opens the row that was clicked even if
            // the grid is re-sorted later.
            var rowIndex = gridView.GetDataSourceRowIndex(e.HitInfo.RowHandle);
            if (rowIndex < 0)
                return;

            DXSubMenuItem popupMenu = e.Menu;

            var itemDoc = new DXMenuItem(Properties.Resources.ExportTo1CManager_gridView_ShowGridMenuDoc, (_, __) =>
            {
                OnOpenDocument(rowIndex);
            });
            popupMenu.Items.Add(itemDoc);
        }

        private void brarovoDocsGrid_OnShowContextMenu(object sender, EventArgs e, ToolStripItemCollection toolStrip)
        {
        }

        private void brarovoDocsGrid_RowDoubleClicked(object sender, int rowIndex)
        {
            // The grid passes a row handle here, which is converted to a list index.
            OnOpenDocument(gridView.GetDataSourceRowIndex(rowIndex));
        }

        /// <summary>
        /// Out-of-range indices and records that are not RMS records are ignored.
        /// </summary>
        private void OnOpenDocument(int rowIndex)
        {
            if (rowIndex < 0 || rowIndex >= rmsDocuments.Count)
                return;

            var rmsRecord = rmsDocuments[rowIndex].Record as TelteBex.Core.RmsExportDocumentRecord;
            if (rmsRecord == null)
            {
                return;
            }

            StoreCommonInstance.INSTANCE.OpenDocument(rmsRecord.Record.Type, rmsRecord.Record.DocumentID.GetValueOrFakeDefault());
        }

        private void checkEditObras_CheckedChanged(object sender, EventArgs e)
        {
            UpdateDocumentPreview();
        }

        /// <summary>
        /// Clears both the protocol view and the stored log.
        /// </summary>
        private void buttonClearHistory_Click(object sender, EventArgs e)
        {
            historyEdit.Text = string.Empty;
            ExportTo1CHistory.ClearLog();
        }

        /// <summary>
        /// UseFilter is written to the config immediately rather than in SaveConfig.
        /// </summary>
        private void checkBoxUseFilterOnExport_CheckedChanged(object sender, EventArgs e)
        {
            ExportTo1CHistory.ExportTo1CConfig.UseFilter = checkBoxUseFilterOnExport.Checked;
        }

        private void listBoxDocTypes_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right click opens the set/clear-all menu at the cursor.
                popupMenuListDoc.ShowPopup(MousePosition);
            }
        }

        private void popupMenuSetAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CheckAllListDocTypes(true);
        }

        private void popupMenuClearAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CheckAllListDocTypes(false);
        }

        private void buttonLoadFromCsv_Click(object sender, EventArgs e)
        {
            using (var folderBrowserDialog1 = new FolderBrowserDialog())
            {
                folderBrowserDialog1.SelectedPath = Config.Instance.oneCExportPath;

                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Removes tabs from the second-to-last down to index 2. For example, with 6
                    // tabs it removes indices 4, 3 and 2, keeping the first two tabs and the last
                    // one.
                    for (int i = xtraTabControlDocs.TabPages.Count - 2; i >= 2; i--)
                    {
                        xtraTabControlDocs.TabPages.RemoveAt(i);
                    }
                    // Clearing these makes the next UpdateDocumentPreview create fresh pages for
                    // every type.
                    exportPages.Clear();
                    exportGrids.Clear();
                    var docs = DocumentLoader.Load(folderBrowserDialog1.SelectedPath);
                    // Groups the loaded documents by their Type, whatever that type is.
                    var outgoingInvoicesDictionary = new Dictionary<ExternalDocumentType, List<ExternalDocument>>();
                    foreach (var doc in docs)
                    {
                        List<ExternalDocument> outgoingInvoices;
                        if (!outgoingInvoicesDictionary.TryGetValue(doc.Type, out outgoingInvoices))
                        {
                            outgoingInvoices = new List<ExternalDocument>();
                            outgoingInvoicesDictionary.Add(doc.Type, outgoingInvoices);
                        }
                        outgoingInvoices.Add(doc);
                    }
                    foreach (var doc in outgoingInvoicesDictionary)
                    {
                        // Pages created here are not added to exportPages or exportGrids, so
                        // neither the Excel export nor the export run sees them until a rebuild.
                        var grid = docTypeToTemplateGrid1CData[doc.Key];
                        if (grid == null)
                            continue;

                        var page = new XtraTabPage();
                        var control = grid as UserControl;
                        if (control != null)
                        {
                            control.Dock = DockStyle.Fill;
                            page.Controls.Add(control);
                        }
                        page.Name = "exportPage" + doc.Key.Id;
                        page.PageVisible = true;
                        page.Text = Properties.Resources.ExportTo1CManagerButtonLoadFromCsvClickFigure + doc.Key.GetLocalName();
                        page.Tooltip = page.Text;
                        xtraTabControlDocs.TabPages.Insert(2, page);

                        grid.SetData(doc.Value);
                    }
                    xtraTabControlDocs.Refresh();
                    xtraTabControlDocs.Update();
                    xtraTabControlDocs.EndInit();
                }
            }
        }
    }
}
