using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OPOSRegisterDriverSettings")]
    public class OPOSRegisterDriverSettings : DeviceSettings
    {
        private string registerName;

        private string cashPaymentId;

        private string cardPaymentId;

        public OPOSRegisterDriverSettings()
        {
        }

        public string CardPaymentId
        {
            get { return cardPaymentId; }
            set { cardPaymentId = value; }
        }

        public string CashPaymentId
        {
            get { return cashPaymentId; }
            set { cashPaymentId = value; }
        }

        public string RegisterName
        {
            get { return registerName; }
            set { registerName = value; }
        }

        public override void Load(DeviceSettingsVisitor visitor)
        {
            visitor.Load(this);
        }

        public override void Store(DeviceSettingsVisitor visitor)
        {
            visitor.Store(this);
        }

        public override Brarovo.Configuration.IValidator CreateConfigPage(Brarovo.Configuration.IConfigPageCreator creator, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings)
        {
            return creator.Create(this, previousDeviceSettings);
        }
    }
}
