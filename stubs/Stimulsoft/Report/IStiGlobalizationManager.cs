// Stand-in for the Stimulsoft report library (not served by NuGet): gives a report its localized strings.
namespace Stimulsoft.Report
{
    public interface IStiGlobalizationManager
    {
        string GetString(string propertyName);

        object GetObject(string propertyName);
    }
}
