// Stand-in for the Stimulsoft report library (not served by NuGet): a text component with its font and format, and
// the text the template gives it, where {Source.Field} and {Variable} stand for data and variables.
using System.Drawing;
using Stimulsoft.Report.Components.TextFormats;

namespace Stimulsoft.Report.Components
{
    public class StiText : StiComponent
    {
        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 8f);

        public StiFormatService TextFormat { get; set; }

        internal string Expression { get; set; }
    }
}
