// Stand-in for the Stimulsoft report library (not served by NuGet): how many passes the engine makes.
namespace Stimulsoft.Report
{
    public enum StiNumberOfPass
    {
        SinglePass
    }
}
