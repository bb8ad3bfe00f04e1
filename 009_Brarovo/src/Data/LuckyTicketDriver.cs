using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("LuckyTicketDriver")]
    public class LuckyTicketDriver : PrinterDriver
    {
        private string serverName;

        private bool? performEnoughMeansValidation;

        public LuckyTicketDriver()
        {
        }

        public bool? PerformEnoughMeansValidation
        {
            get { return performEnoughMeansValidation; }
            set { performEnoughMeansValidation = value; }
        }

        public string ServerName
        {
            get { return serverName; }
            set { serverName = value; }
        }
    }
}
