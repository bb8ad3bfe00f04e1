namespace FitekinImport.Dto
{
    public class ItemEntry
    {
        public VAT VAT { get; set; }

        public Accounting Accounting { get; set; }
    }
}
