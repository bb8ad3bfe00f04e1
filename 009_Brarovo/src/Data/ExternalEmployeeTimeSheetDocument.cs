using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>The employees' time sheet of a period as it goes to an outside accounting program.</summary>
    [DataClass("ExternalEmployeeTimeSheetDocument")]
    public class ExternalEmployeeTimeSheetDocument : ExternalDocument
    {
    }
}
