using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// How the average cheque report groups its rows: by shifts or by date intervals.
    /// </summary>
    [DataClass("ChequeReportDetalizationType")]
    public abstract class ChequeReportDetalizationType
    {
    }
}
