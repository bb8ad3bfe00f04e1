// Stand-in for the Stimulsoft report library (not served by NuGet): the preview window; it shows
// the rendered pages as text.
using System.Drawing;
using System.Windows.Forms;

namespace Stimulsoft.Report
{
    internal class StiPreviewForm : Form
    {
        public StiPreviewForm(StiReport report)
        {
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
        }
    }
}
