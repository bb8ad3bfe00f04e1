/*
 * Declares editable certificate numbers, conclusions, and production and shipping dates for a
 * quality certificate, plus a read-only NumberMustBeInteger flag.
 */
using System;

namespace Brarovo.UI.PrintTemplates.Documents.CertificateOfQuality
{
    public interface ICertificateOfQualityProperties
    {
        string CertificateNumber { get; set; }

        string SanitaryAndEpidemiologicalConclusion { get; set; }

        string CertificateOfConformity { get; set; }

        DateTime ProductionDate { get; set; }

        DateTime ShippingDate { get; set; }

        bool NumberMustBeInteger { get; }
    }
}
