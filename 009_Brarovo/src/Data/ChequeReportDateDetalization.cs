using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The average cheque report with a row per day, week, half month or month.
    /// </summary>
    [DataClass("ChequeReportDateDetalization")]
    public class ChequeReportDateDetalization : ChequeReportDetalizationType
    {
        public ChequeReportDateDetalization()
        {
        }

        public ChequeReportDateDetalization(DateDetalization dateDetalization)
        {
            DateDetalization = dateDetalization;
        }

        public DateDetalization DateDetalization { get; set; }
    }
}
