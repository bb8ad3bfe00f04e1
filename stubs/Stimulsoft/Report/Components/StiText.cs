// Stand-in for the Stimulsoft report library (not served by NuGet): a text component with its font and format.
using System.Drawing;
using Stimulsoft.Report.Components.TextFormats;

namespace Stimulsoft.Report.Components
{
    public class StiText : StiComponent
    {
        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 8f);

        public StiFormatService TextFormat { get; set; }
    }
}
