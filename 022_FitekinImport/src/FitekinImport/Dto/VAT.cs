namespace FitekinImport.Dto
{
    public class VAT
    {
        public decimal VATRate { get; set; }

        public decimal VATSum { get; set; }
    }
}
