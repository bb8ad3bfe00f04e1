using System;
using Brarovo.Data;
using Brarovo.UI.PrintTemplates.Documents.CertificateOfQuality;

namespace Brarovo.UI.PrintTemplates.Documents.QualityAndSafetyCertificate
{
    /// <summary>
    /// Header of a quality and safety certificate: the shipping store and what the properties dialog asks for.
    /// </summary>
    public class QualityAndSafetyCertificateProperties : ICertificateOfQualityProperties
    {
        public QualityAndSafetyCertificateProperties(Store store)
        {
            StoreName = store?.Name;
            DepartmentName = store?.DepartmentEntity?.Name;
        }

        public string StoreName { get; private set; }

        public string DepartmentName { get; private set; }

        public string CertificateNumber { get; set; }

        public string SanitaryAndEpidemiologicalConclusion { get; set; }

        public string CertificateOfConformity { get; set; }

        public DateTime ProductionDate { get; set; }

        public DateTime ShippingDate { get; set; }

        /// <summary>
        /// The number is kept as typed, so free text is allowed.
        /// </summary>
        public bool NumberMustBeInteger => false;
    }
}
