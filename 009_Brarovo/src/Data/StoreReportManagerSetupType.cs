using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The report screen a saved layout belongs to.
    /// </summary>
    [DataClass("StoreReportManagerSetupType")]
    public enum StoreReportManagerSetupType
    {
        StoreReports,
        SalesReport
    }
}
