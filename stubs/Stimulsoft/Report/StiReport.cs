// Stand-in for the Stimulsoft report library (not served by NuGet): a report. It keeps the template
// it is given (ReportSource, bytes, a file or a packed string, packed or plain) and the data
// registered with RegData and RegBusinessObject. Render lays the data out as the template's data
// bands (StiTemplateReader) say, as plain tables (one page per report or sub-report); Show opens
// them in a simple viewer window, Print sends them as text to a printer when the machine has one
// (else it tells the user so), and ExportDocument writes them as HTML or as an xlsx workbook.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Stimulsoft.Report.Engine;
using Stimulsoft.Report.Export;

namespace Stimulsoft.Report
{
    public class StiReport : Component
    {
        private readonly List<KeyValuePair<string, object>> registeredData = new List<KeyValuePair<string, object>>();
        private string reportSource;

        public StiReport()
        {
            Dictionary = new StiDictionary(this);
            ReportUnit = StiOptions.Engine.DefaultUnit;
            StiTemplateReader.Read(null, Pages);
        }

        public string ReportName { get; set; } = "Report";

        public string ReportAlias { get; set; } = "Report";

        public string ReportGuid { get; set; } = Guid.NewGuid().ToString("N");

        public string[] ReferencedAssemblies { get; set; } = new string[0];

        public StiEngineVersion EngineVersion { get; set; } = StiEngineVersion.EngineV2;

        public StiReportUnitType ReportUnit { get; set; }

        public StiReportLanguageType ScriptLanguage { get; set; }

        public StiNumberOfPass NumberOfPass { get; set; }

        public bool UseProgressInThread { get; set; }

        public string Culture { get; set; } = string.Empty;

        public IStiGlobalizationManager GlobalizationManager { get; set; }

        public StiDictionary Dictionary { get; }

        public StiPagesCollection Pages { get; } = new StiPagesCollection();

        public StiReportsCollection SubReports { get; } = new StiReportsCollection();

        public StiReportDataSourcesCollection ReportDataSources { get; } = new StiReportDataSourcesCollection();

        /// <summary>
        /// The template text (an .mrt document; a packed one is unpacked). Setting it replaces the
        /// template's pages and, for a template, tells ReportLoaded's handlers that a report was loaded.
        /// </summary>
        public string ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = Unpacked(value);
                StiTemplateReader.Read(reportSource, Pages);
                IsRendered = false;
                if (!string.IsNullOrEmpty(value))
                {
                    StiOptions.Engine.GlobalEvents.InvokeReportLoaded(this);
                }
            }
        }

        public bool IsRendered { get; private set; }

        internal List<StiRenderedPage> RenderedPages { get; } = new List<StiRenderedPage>();

        /// <summary>The value of a dictionary variable, as set through this indexer or Dictionary.Variables.</summary>
        public object this[string name]
        {
            get { return Dictionary.Variables[name].Value; }
            set { Dictionary.Variables[name].Value = value == null ? null : Convert.ToString(value); }
        }

        public void RegData(string name, object data)
        {
            Register(name, data);
        }

        public void RegBusinessObject(string name, object data)
        {
            Register(name, data);
        }

        internal IEnumerable<KeyValuePair<string, object>> RegisteredData => registeredData;

        private void Register(string name, object data)
        {
            registeredData.RemoveAll(pair => pair.Key == name);
            registeredData.Add(new KeyValuePair<string, object>(name, data));
            IsRendered = false;
        }

        /// <summary>The stand-in runs no report script, so there is nothing to compile.</summary>
        public void Compile()
        {
        }

        public void Render(bool showProgress)
        {
            RenderedPages.Clear();
            if (SubReports.Count == 0 || registeredData.Count > 0)
            {
                RenderedPages.Add(StiRenderedPage.Create(this));
            }

            foreach (var entry in SubReports.Entries)
            {
                if (!entry.Report.IsRendered)
                {
                    entry.Report.Render(false);
                }

                var first = true;
                foreach (var page in entry.Report.RenderedPages)
                {
                    RenderedPages.Add(first ? page.Merged(entry.ResetPageNumbers, entry.PrintOnPreviousPage) : page);
                    first = false;
                }
            }

            IsRendered = true;
        }

        public void Show(bool dialogWindow)
        {
            Show(null, dialogWindow);
        }

        public void Show(IWin32Window owner)
        {
            Show(owner, false);
        }

        public void Show(IWin32Window owner, bool dialogWindow)
        {
            if (!IsRendered)
            {
                Render(false);
            }

            var viewer = new StiPreviewForm(this);
            if (dialogWindow)
            {
                using (viewer)
                {
                    viewer.ShowDialog(owner);
                }
            }
            else
            {
                viewer.Show(owner);
            }
        }

        /// <summary>Prints the rendered pages as text lines on the printer the settings name.</summary>
        public void Print(bool showPrintDialog, PrinterSettings printerSettings)
        {
            if (!IsRendered)
            {
                Render(false);
            }

            using (var document = new PrintDocument())
            {
                document.DocumentName = ReportAlias;
                if (printerSettings != null)
                {
                    document.PrinterSettings = printerSettings;
                }

                if (showPrintDialog)
                {
                    using (var dialog = new PrintDialog { Document = document })
                    {
                        if (dialog.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }
                    }
                }

                StiOptions.Engine.GlobalEvents.InvokePrintingReport(this);
                if (!IsPrinterAvailable(document.PrinterSettings))
                {
                    TellNoPrinter();
                    return;
                }

                var lines = new Queue<string>(StiTextWriter.GetLines(this));
                document.PrintPage += (sender, e) =>
                {
                    var font = System.Drawing.SystemFonts.DefaultFont;
                    var y = (float)e.MarginBounds.Top;
                    while (lines.Count > 0 && y + font.GetHeight(e.Graphics) <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(lines.Dequeue(), font, System.Drawing.Brushes.Black, e.MarginBounds.Left, y);
                        y += font.GetHeight(e.Graphics);
                    }
                    e.HasMorePages = lines.Count > 0;
                };
                document.Print();
            }
        }

        /// <summary>
        /// Tells the user that the report was not printed, there being no printer on this machine; over
        /// the last open window, on its thread (the client also prints from a worker thread).
        /// </summary>
        private void TellNoPrinter()
        {
            var text = "No printer is installed: \"" + ReportAlias + "\" was not printed.";
            var owner = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.Visible && form.IsHandleCreated);
            if (owner != null && owner.InvokeRequired)
            {
                owner.Invoke((Action)(() => MessageBox.Show(owner, text, "Print", MessageBoxButtons.OK, MessageBoxIcon.Warning)));
            }
            else
            {
                MessageBox.Show(owner, text, "Print", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private static bool IsPrinterAvailable(PrinterSettings settings)
        {
            try
            {
                return PrinterSettings.InstalledPrinters.Count > 0 && settings.IsValid;
            }
            catch (InvalidPrinterException)
            {
                return false;
            }
        }

        public void ExportDocument(StiExportFormat format, Stream stream, StiExportSettings settings)
        {
            if (stream == null)
            {
                throw new ArgumentNullException(nameof(stream));
            }

            if (!IsRendered)
            {
                Render(false);
            }

            switch (format)
            {
                case StiExportFormat.Html:
                    StiHtmlWriter.Write(this, stream, settings as StiHtmlExportSettings ?? new StiHtmlExportSettings());
                    break;
                case StiExportFormat.Excel2007:
                    StiXlsxWriter.Write(this, stream, settings as StiExcel2007ExportSettings ?? new StiExcel2007ExportSettings());
                    break;
                default:
                    throw new NotSupportedException(format.ToString());
            }
        }

        public void Load(byte[] bytes)
        {
            if (bytes == null)
            {
                throw new ArgumentNullException(nameof(bytes));
            }

            using (var reader = new StreamReader(new MemoryStream(bytes), Encoding.UTF8, true))
            {
                LoadFromString(reader.ReadToEnd());
            }
        }

        public void Load(string path)
        {
            Load(File.ReadAllBytes(path));
        }

        public void LoadFromString(string reportText)
        {
            if (reportText == null)
            {
                throw new ArgumentNullException(nameof(reportText));
            }

            ReportSource = reportText;
        }

        /// <summary>Loads a template saved with SavePackedReportToString (gzip, then Base64), or a plain XML one.</summary>
        public void LoadPackedReportFromString(string packedReport)
        {
            if (packedReport == null)
            {
                throw new ArgumentNullException(nameof(packedReport));
            }

            LoadFromString(packedReport.TrimStart().StartsWith("<", StringComparison.Ordinal) ? packedReport : Unpack(packedReport));
        }

        private static string Unpack(string packedReport)
        {
            using (var packed = new GZipStream(new MemoryStream(Convert.FromBase64String(packedReport)), CompressionMode.Decompress))
            using (var reader = new StreamReader(packed, Encoding.UTF8, true))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>A packed template as its text; any other text as it is.</summary>
        private static string Unpacked(string template)
        {
            if (string.IsNullOrWhiteSpace(template) || template.TrimStart().StartsWith("<", StringComparison.Ordinal))
            {
                return template;
            }

            try
            {
                return Unpack(template);
            }
            catch (FormatException)
            {
                return template;
            }
            catch (InvalidDataException)
            {
                return template;
            }
        }

        public string SavePackedReportToString()
        {
            using (var packed = new MemoryStream())
            {
                using (var zip = new GZipStream(packed, CompressionMode.Compress))
                {
                    var bytes = Encoding.UTF8.GetBytes(ReportSource ?? string.Empty);
                    zip.Write(bytes, 0, bytes.Length);
                }
                return Convert.ToBase64String(packed.ToArray());
            }
        }

        public void Save(string path)
        {
            File.WriteAllText(path, ReportSource ?? string.Empty, new UTF8Encoding(false));
        }
    }
}
