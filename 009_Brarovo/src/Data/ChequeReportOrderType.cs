namespace Brarovo.Data
{
    /// <summary>
    /// Which orders the average cheque report counts.
    /// </summary>
    public enum ChequeReportOrderType
    {
        ALL,
        BANQUETING,
        NOT_BANQUETING
    }
}
