using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ChequePrintSettings")]
    public class ChequePrintSettings
    {
        private string reportHeader;

        private Dictionary<ChequeType, ChequeTemplate> mainTemplates = new Dictionary<ChequeType, ChequeTemplate>();

        private string billHeader;

        private string billFooter;

        public ChequePrintSettings()
        {
        }

        public string BillFooter
        {
            get { return billFooter; }
            set { billFooter = value; }
        }

        public string BillHeader
        {
            get { return billHeader; }
            set { billHeader = value; }
        }

        public Dictionary<ChequeType, ChequeTemplate> MainTemplates
        {
            get { return mainTemplates; }
            set { mainTemplates = value; }
        }

        public string ReportHeader
        {
            get { return reportHeader; }
            set { reportHeader = value; }
        }
    }
}
