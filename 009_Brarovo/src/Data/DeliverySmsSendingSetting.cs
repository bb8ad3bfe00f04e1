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

        public DeliverySmsSendingSetting(bool sendSms, string template)
        {
            this.sendSms = sendSms;
            this.template = template;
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
