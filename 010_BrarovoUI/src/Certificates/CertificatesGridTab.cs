using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Certificates
{
    /// <summary>
    /// The quality certificates: those among the images of the products of the entity cache.
    /// </summary>
    public class CertificatesGridTab : EntityListTab<CertificateOfQuality>
    {
        public CertificatesGridTab(string tabName)
            : base(tabName)
        {
        }

        protected override IEnumerable<CertificateOfQuality> LoadRecords()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<Product>(product => product.Images != null)
                .SelectMany(product => product.Images.OfType<CertificateOfQuality>());
        }

        protected override string[] Fields
        {
            get { return new[] { "Number", "Issuer", "Document", "DateStart", "DateEnd" }; }
        }
    }
}
