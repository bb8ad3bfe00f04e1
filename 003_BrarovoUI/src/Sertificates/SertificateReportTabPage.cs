using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Reports.Sertificate;

namespace Finances.Sertificates
{
    /// <summary>
    /// The quality certificates of the products valid in the chosen period (product, supplier,
    /// certificate number), printed through the certificate template.
    /// </summary>
    public class SertificateReportTabPage : EntityListTab<SertificateTemplateItem>
    {
        public SertificateReportTabPage(string tabName)
            : base(tabName)
        {
        }

        protected override void Setup(EntityListControl<SertificateTemplateItem> control)
        {
            control.AddPeriod(DateTime.Today.AddMonths(-1), DateTime.Today);
            control.AddButton("buttonRefresh", () => control.Reload());
            control.AddButton("buttonPrint", () => Print(control));
        }

        protected override IEnumerable<SertificateTemplateItem> LoadRecords()
        {
            var from = ListControl.DateFrom.Date;
            var to = ListControl.DateTo.Date;
            return EntityManager.INSTANCE.GetAllNotDeleted<Product>(product => product.Images != null)
                .SelectMany(product => product.Images.OfType<CertificateOfQuality>()
                    .Where(certificate => (certificate.DateStart ?? DateTime.MinValue).Date <= to && (certificate.DateEnd ?? DateTime.MaxValue).Date >= from)
                    .Select(certificate => new SertificateTemplateItem(product.Name, Convert.ToString(certificate.Supplier), certificate.Number)))
                .ToList();
        }

        protected override string[] Fields
        {
            get { return new[] { "Product", "Supplier", "Sertificate" }; }
        }

        private static void Print(EntityListControl<SertificateTemplateItem> control)
        {
            var properties = new SertificateTemplateProperties(control.DateFrom, control.DateTo);
            var container = new SertificateTemplateContainer(properties, control.Records.ToList());
            PrintTemplateProvider.Instance.ShowReport(container, false);
        }
    }
}
