// Stand-in for the Stimulsoft report library (not served by NuGet): the report engine versions.
namespace Stimulsoft.Report.Engine
{
    public enum StiEngineVersion
    {
        EngineV1,
        EngineV2
    }
}
