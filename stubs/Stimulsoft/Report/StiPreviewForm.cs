// Stand-in for the Stimulsoft report library (not served by NuGet): the preview window; it shows
// the rendered pages as text, with commands to print them and to export them to a file (xlsx,
// HTML) through the report's own Print and ExportDocument.
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Stimulsoft.Report
{
    internal class StiPreviewForm : Form
    {
        private readonly StiReport report;

        public StiPreviewForm(StiReport report)
        {
            this.report = report;
            Text = report.ReportAlias;
            Size = new Size(800, 600);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new TextBox
            {
                Dock = DockStyle.Fill,
                Multiline = true,
                ReadOnly = true,
                ScrollBars = ScrollBars.Both,
                WordWrap = false,
                Font = new Font(FontFamily.GenericMonospace, 9f),
                Text = StiTextWriter.GetText(report)
            });
            var commands = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            commands.Items.Add("Print...", null, (sender, e) => report.Print(true, null));
            commands.Items.Add("Export to Excel (xlsx)...", null, (sender, e) => Export(StiExportFormat.Excel2007, "Excel workbook (*.xlsx)|*.xlsx"));
            commands.Items.Add("Export to HTML...", null, (sender, e) => Export(StiExportFormat.Html, "HTML page (*.html)|*.html"));
            Controls.Add(commands);
        }

        /// <summary>Asks for the file and writes the report to it in the format.</summary>
        private void Export(StiExportFormat format, string filter)
        {
            using (var dialog = new SaveFileDialog { Filter = filter, FileName = string.Concat(report.ReportAlias.Split(Path.GetInvalidFileNameChars())) })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                using (var stream = File.Create(dialog.FileName))
                {
                    report.ExportDocument(format, stream, null);
                }
            }
        }
    }
}
