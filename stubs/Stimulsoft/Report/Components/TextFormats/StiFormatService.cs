// Stand-in for the Stimulsoft report library (not served by NuGet): how a text component formats its value.
namespace Stimulsoft.Report.Components.TextFormats
{
    public abstract class StiFormatService
    {
        public abstract string Format(object value);
    }
}
