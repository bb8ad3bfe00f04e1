using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ReportOfQualitySettings")]
    public class ReportOfQualitySettings
    {
        private string sez;

        private int certificateOfQualityReportNumber;

        private string certificateOfQualityReportNumberStr;

        private string certificateOfQuality;

        public ReportOfQualitySettings()
        {
        }

        public ReportOfQualitySettings(int certificateOfQualityReportNumber, string certificateOfQualityReportNumberStr, string sez, string certificateOfQuality)
        {
            this.certificateOfQualityReportNumber = certificateOfQualityReportNumber;
            this.certificateOfQualityReportNumberStr = certificateOfQualityReportNumberStr;
            this.sez = sez;
            this.certificateOfQuality = certificateOfQuality;
        }

        public int CertificateOfQualityReportNumber
        {
            get { return certificateOfQualityReportNumber; }
            set { certificateOfQualityReportNumber = value; }
        }

        public string CertificateOfQuality
        {
            get { return certificateOfQuality; }
            set { certificateOfQuality = value; }
        }

        public string CertificateOfQualityReportNumberStr
        {
            get { return certificateOfQualityReportNumberStr; }
            set { certificateOfQualityReportNumberStr = value; }
        }

        public string Sez
        {
            get { return sez; }
            set { sez = value; }
        }
    }
}
