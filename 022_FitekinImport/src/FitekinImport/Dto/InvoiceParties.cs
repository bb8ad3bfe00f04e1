namespace FitekinImport.Dto
{
    public class InvoiceParties
    {
        public SellerParty SellerParty { get; set; }
    }
}
