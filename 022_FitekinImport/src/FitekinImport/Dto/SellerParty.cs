namespace FitekinImport.Dto
{
    public class SellerParty
    {
        public string Name { get; set; }

        public string RegNumber { get; set; }

        public string VATRegNumber { get; set; }

        /// <summary>
        /// The supplier's code in the back office.
        /// </summary>
        public string UniqueCode { get; set; }
    }
}
