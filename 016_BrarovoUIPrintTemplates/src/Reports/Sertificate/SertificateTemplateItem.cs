/*
 * One row of the certificate report, pairing a product with its supplier and certificate text; the
 * values are stored as given and exposed read-only.
 */
namespace Brarovo.UI.PrintTemplates.Reports.Sertificate
{
    public class SertificateTemplateItem
    {
        private readonly string product;
        
        private readonly string supplier;
        
        private readonly string sertificate;
        
        public SertificateTemplateItem(string product, string supplier, string sertificate)
		{
            this.product = product;
            this.supplier = supplier;
            this.sertificate = sertificate;
		}

        public string Product => product;

        public string Supplier => supplier;

        public string Sertificate => sertificate;
    }
}
