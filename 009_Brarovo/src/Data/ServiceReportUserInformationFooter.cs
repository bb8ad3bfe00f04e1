using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ServiceReportUserInformationFooter")]
    public class ServiceReportUserInformationFooter
    {
        public ServiceReportUserInformationFooter()
        {
        }

        public ServiceReportUserInformationFooter(object arg0, object arg1)
        {
        }
    }
}
