namespace Brarovo.Data
{
    /// <summary>Kind of an outgoing waybill.</summary>
    public enum EgaisOutgoingInvoiceType
    {
        OUTGOING,
        SIMPLE,
        SIMPLE_45,
        RETURNED,
    }
}
