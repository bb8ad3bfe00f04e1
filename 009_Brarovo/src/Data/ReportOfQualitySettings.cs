using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ReportOfQualitySettings")]
    public class ReportOfQualitySettings
    {
        private object sez;

        private string certificateOfQualityReportNumberStr;

        private CertificateOfQuality certificateOfQuality;

        public ReportOfQualitySettings()
        {
        }

        public ReportOfQualitySettings(object arg0, object arg1, object arg2, object arg3)
        {
        }

        public CertificateOfQuality CertificateOfQuality
        {
            get { return certificateOfQuality; }
            set { certificateOfQuality = value; }
        }

        public string CertificateOfQualityReportNumberStr
        {
            get { return certificateOfQualityReportNumberStr; }
            set { certificateOfQualityReportNumberStr = value; }
        }

        public object Sez
        {
            get { return sez; }
            set { sez = value; }
        }
    }
}
