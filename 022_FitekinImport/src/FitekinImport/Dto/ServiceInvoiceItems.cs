namespace FitekinImport.Dto
{
    /// <summary>
    /// A posting of a ServiceInvoice: the ledger account, sums and VAT rate.
    /// </summary>
    public class ServiceInvoiceItems
    {
        public string Account { get; set; }

        public decimal SumBrutto { get; set; }

        public decimal SumNetto { get; set; }

        public decimal SumVat { get; set; }

        public decimal Vat { get; set; }
    }
}
