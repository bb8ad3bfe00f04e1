namespace FitekinImport.Dto
{
    /// <summary>
    /// A posting of an invoice line: the ledger account and the sums.
    /// </summary>
    public class JournalEntry
    {
        public string GeneralLedger { get; set; }

        public decimal Sum { get; set; }

        public decimal VatSum { get; set; }

        public decimal VatRate { get; set; }

        public CostObjective CostObjective { get; set; }
    }
}
