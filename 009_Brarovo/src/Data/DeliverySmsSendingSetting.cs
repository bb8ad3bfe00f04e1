using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DeliverySmsSendingSetting")]
    public class DeliverySmsSendingSetting
    {
        private string template;

        private bool sendSms;

        public DeliverySmsSendingSetting()
        {
        }

        public DeliverySmsSendingSetting(object arg0, object arg1)
        {
        }

        public bool SendSms
        {
            get { return sendSms; }
            set { sendSms = value; }
        }

        public string Template
        {
            get { return template; }
            set { template = value; }
        }
    }
}
