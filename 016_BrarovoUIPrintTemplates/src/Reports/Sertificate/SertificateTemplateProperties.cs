/*
 * Optional period for the certificate report; each bound is formatted as a current-culture short
 * date, and a null bound yields an empty string.
 */
using System;

namespace Brarovo.UI.PrintTemplates.Reports.Sertificate
{
    public class SertificateTemplateProperties
    {
        private readonly DateTime? dateFrom;
        
        private readonly DateTime? dateTo;

        public SertificateTemplateProperties(DateTime? dateFrom, DateTime? dateTo)
        {
            this.dateFrom = dateFrom;
            this.dateTo = dateTo;
        }

        public string DateFrom => dateFrom != null ? ((DateTime)dateFrom).ToShortDateString() : string.Empty;

        public string DateTo => dateTo != null ? ((DateTime)dateTo).ToShortDateString() : string.Empty;
    }
}
