using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>An incoming invoice received through EDI: the supplier's order it answers and its id in the EDI system.</summary>
    [DataClass("EdiIncomingInvoice")]
    public class EdiIncomingInvoice : IncomingInvoice
    {
        public EdiOrderDocument EdiOrder { get; set; }

        /// <summary>Null for an invoice made locally from the order (a bill not yet received through EDI).</summary>
        public string EdiId { get; set; }
    }
}
