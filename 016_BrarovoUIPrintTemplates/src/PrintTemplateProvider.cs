/*
 * Single shared entry point for presenting print-template containers. It prints to a printer,
 * shows one report in the viewer, and merges several containers into one report made of
 * subreports. It also exports a report to an Excel or HTML file in the Brarovo temp folder and
 * opens that file with Process.Start. Every export goes through one path that renders the
 * container's StiReport and then writes it in the requested format. When the file cannot be
 * opened, the error goes to an optional ErrorEventHandler as text; without a handler, it is thrown
 * as BrarovoPrintException.
 */
using System;
using Stimulsoft.Report;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.PrintTemplates.StiSubreports;
using Brarovo.UI.PrintTemplates.src;

using Stimulsoft.Report.Export;
using Process = System.Diagnostics.Process;
using Brarovo.UI.PrintTemplates.Core;
using Stimulsoft.Report.Engine;

namespace Brarovo.UI.PrintTemplates
{
    using System.Collections.Generic;
    using System.Drawing.Printing;
    using System.Linq;
    using System.Windows.Forms;
    using PrintTemplates.Properties;

    public class PrintTemplateProvider
    {
        /// <summary>
        /// Lazy creates the single instance on the first read of Instance, and its default mode is
        /// thread-safe.
        /// </summary>
        private static readonly Lazy<PrintTemplateProvider> lazy = new Lazy<PrintTemplateProvider>(() => new PrintTemplateProvider());
        /// <summary>
        /// Shared by every HTML export in this class.
        /// </summary>
        private readonly StiHtmlExportSettings htmlExportSettingsDefault = new StiHtmlExportSettings() { AddPageBreaks = true };

        private PrintTemplateProvider()
        {
        }

        public static PrintTemplateProvider Instance => lazy.Value;

        /// <summary>
        /// Метод печати по шаблону reportTemplate, с заранее рассчитанной моделью печатного шаблона
        /// Метод предполагает, что шаблон уже был открыт
        /// то есть соблюден порядок действий: StiReport.Load(...);StiReport.RegData(object);
        /// </summary>
        /// <param name="container">Переменная, содержащая контейнер печатного шаблона</param>
        public void PrintReport(IPrintTemplateContainer container, PrinterSettings printerSettings)
        {
            // Expects the container's report to be loaded and its data registered beforehand.
            // Print(false, ...) prints with the given printer settings and shows no print dialog.
            container.StiReport.Render(false);
            container.StiReport.Print(false, printerSettings);
        }

        public static void ShowSaveBeforePrintErrorMessage(IWin32Window owner)
        {
            GuiUtil.ShowErrorMessage(owner, Core.Properties.Resources.SaveDocumentBeforePrint);
        }

        public void ShowReport(IPrintTemplateContainer container, bool exportToExcel = false)
        {
            // A null container is ignored and no message is shown.
            if (container == null)
            {
                return;
            }
          
            // The current tab page owns dialogs and the viewer when one is returned; otherwise the
            // main form does.
            IWin32Window reportOwner = Brarovo.Framework.UI.Common.TabManager.INSTANCE.GetCurrentTabPage();
            var parent = reportOwner ?? Brarovo.Framework.Common.MainFormInstance.MainForm;

            if (!exportToExcel)
            {
                // Only the on-screen preview requires a saved document; the Excel export path
                // below skips this check.
                if (container.IsNotSavedDocument)
                {
                    ShowSaveBeforePrintErrorMessage(parent);

                    return;
                }

                container.StiReport.Show(parent, false);

                return;
            }

            // Export errors are shown as a message over the same owner and are not thrown.
            ShowExcelReport(container, message =>
            {
                GuiUtil.ShowErrorMessage(parent, message);
            });
        }

        public void ShowReports(List<IPrintTemplateContainer> containers, IWin32Window parent)
        {
            // A null or empty list shows a no-data message instead of an empty report.
            if (containers == null || !containers.Any())
            {
                GuiUtil.ShowErrorMessage(parent, Resources.NoDataToPrint);

                return;
            }

            // The engine version comes from the StiReport of the first list element.
            var report = new StiReport
            {
                EngineVersion = containers[0].StiReport.EngineVersion
            };

            foreach (var container in containers)
            {
                var stiReport = container.StiReport;

                if (stiReport == null)
                {
                    continue;
                }

                // Each added report overwrites ReportUnit, so the combined report ends up with the
                // unit of the last report added.
                report.ReportUnit = stiReport.ReportUnit;
                // Only AccumulatorPrintTemplateContainer supplies its own settings. Every other
                // container is added with both page-number reset and print-on-previous-page turned
                // off.
                var subreportSettings = container is AccumulatorPrintTemplateContainer accumulator ? accumulator.SubreportSettings : new StiSubreportSettings(false, false);
                // A report without subreports is added whole. A report that has subreports adds
                // its subreports instead of itself. For example, A with no subreports and B with
                // subreports B1 and B2 give the sequence A, B1, B2.
                if (stiReport.SubReports.Count == 0)
                {
                    report.SubReports.Add(stiReport, subreportSettings.ResetPageNumber, subreportSettings.PrintOnPreviousPage);
                    continue;
                }

                foreach (StiReport subreport in stiReport.SubReports)
                {
                    report.SubReports.Add(subreport, subreportSettings.ResetPageNumber, subreportSettings.PrintOnPreviousPage);
                }
            }

            if (containers.Any(container => container != null))
            {
                // The combined report takes its name and alias from the first non-null container.
                report.ReportName = containers.First(container => container != null).StiReport.ReportName;
                report.ReportAlias = containers.First(container => container != null).StiReport.ReportAlias;
            }
            report.Render(false);
            report.Show(parent);
        }

        public void ShowExcelReport(IPrintTemplateContainer container, ErrorEventHandler errorHandler)
        {
            // GetTempFileName creates a file in the system temp folder, but only its unique name
            // is reused here. ".xlsx" is appended to that name, and the file is placed in the
            // Brarovo temp folder.
            var fileName = Path.GetFileName(Path.GetTempFileName()) + ".xlsx";
            var path = OfficeHelper.TEMP_FOLDER_BRAROVO + fileName;

            var settings = new StiExcel2007ExportSettings()
            {
                ExportPageBreaks = true
            };

            ShowFormatReport(container, StiExportFormat.Excel2007, path, settings, errorHandler);
        }

        public void ShowHtmlReport(IPrintTemplateContainer container, ErrorEventHandler errorHandler)
        {
            // These are process-wide Stimulsoft options, so they stay set for every later HTML
            // export, including CreateHtmlReport.
            Stimulsoft.Report.StiOptions.Export.Html.ReplaceSpecialCharacters = false;
            Stimulsoft.Report.StiOptions.Export.Html.UseStrictTableCellSize = false;

            var fileName = Path.GetFileName(Path.GetTempFileName()) + ".html";
            var path = OfficeHelper.TEMP_FOLDER_BRAROVO + fileName;

            ShowFormatReport(container, StiExportFormat.Html, path, htmlExportSettingsDefault, errorHandler);
        }

        private void ShowFormatReport(IPrintTemplateContainer container, StiExportFormat format, string path,
            StiExportSettings settings, ErrorEventHandler errorHandler)
        {
            try
            {
                // The folder must exist before the FileStream opens the path, because
                // FileMode.Create does not create missing directories.
                OfficeHelper.CreateTempFolderBrarovo();
                CreateFormatReport(container, format, path, settings);

                // A Win32Exception from opening the file, for example when no program handles the
                // extension, leads to the folder fallback below.
                Process.Start(path);
            }
            catch (Win32Exception ex)
            {
                try
                {
                    // Falls back to opening the temp folder with the message and path. If that
                    // also fails, the error goes to the handler, or is thrown as
                    // BrarovoPrintException when there is no handler.
                    OfficeHelper.OpenTempFolderBrarovo(null, (ex.Message + ":\n " + path + "\n"), path);
                }
                catch (Exception)
                {
                    // Only the original Win32Exception is reported; the exception thrown by the
                    // fallback itself is discarded.
                    if (errorHandler != null)
                    {
                        errorHandler(ex.Message + Resources.PrintTemplateContainer_ShowReportExcelFile + path);
                    }
                    else
                    {
                        throw new BrarovoPrintException(ex.Message, ex.InnerException);
                    }
                }
            }
            catch (FileNotFoundException ex)
            {
                if (errorHandler != null)
                {
                    // The resource text is formatted with the exception message and a newline as
                    // its two arguments.
                    errorHandler(string.Format(Resources.PrintTemplateContainerErrorWorkingXlsxFile, ex.Message, Environment.NewLine));
                }
                else
                {
                    throw new BrarovoPrintException(ex.Message, ex.InnerException);
                }
            }
            catch (ObjectDisposedException ex)
            {
                if (errorHandler != null)
                {
                    errorHandler(ex.Message);
                }
                else
                {
                    throw new BrarovoPrintException(ex.Message, ex.InnerException);
                }
            }
        }

        private void CreateFormatReport(IPrintTemplateContainer container, StiExportFormat format, string path,
            StiExportSettings settings)
        {
            // FileMode.Create overwrites any existing file. The using block closes the stream
            // before ShowFormatReport starts the file.
            using (var stream = new FileStream(path, FileMode.Create, FileAccess.ReadWrite))
            {
                CreateFormatReport(container, format, stream, settings);
            }
        }

        private void CreateFormatReport(IPrintTemplateContainer container, StiExportFormat format, Stream stream,
            StiExportSettings settings)
        {
            // Render(true) re-renders the report with progress shown on every export, and the
            // result is then written to the stream in the requested format.
            container.StiReport.Render(true);
            container.StiReport.ExportDocument(format, stream, settings);
        }

        public void CreateHtmlReport(IPrintTemplateContainer container, string path)
        {
            CreateFormatReport(container, StiExportFormat.Html, path, htmlExportSettingsDefault);
        }

        public void CreateHtmlReport(IPrintTemplateContainer container, Stream stream)
        {
            CreateFormatReport(container, StiExportFormat.Html, stream, htmlExportSettingsDefault);
            // Rewinds the caller's stream, which must be seekable, so the HTML can be read from
            // the start. The stream is left open for the caller.
            stream.Seek(0, SeekOrigin.Begin);
        }
        /// <summary>
        /// Receives ready-to-show error text instead of an exception.
        /// </summary>
        public delegate void ErrorEventHandler(string message);
    }
}
