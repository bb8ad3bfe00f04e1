using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The average cheque report with a row per cash shift.
    /// </summary>
    [DataClass("ChequeReportSessionsDetalization")]
    public class ChequeReportSessionsDetalization : ChequeReportDetalizationType
    {
    }
}
