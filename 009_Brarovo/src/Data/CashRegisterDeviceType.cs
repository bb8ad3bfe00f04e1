using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CashRegisterDeviceType")]
    public class CashRegisterDeviceType : DeviceTypeBase
    {
        public CashRegisterDeviceType()
        {
        }

        public override void SubscribeEntityListener(IEntityListenerSubscriber subscriber)
        {
            subscriber.Subscribe(this);
        }

        protected override AgentDevice NewDevice(Guid id)
        {
            return new CashRegister(id);
        }

        public override void CreateDeviceList(Brarovo.Configuration.IDeviceListCreator creator)
        {
            creator.Create(this);
        }

        public override IEnumerable<AgentDevice> GetRegisteredDevices()
        {
            return EntityManager.INSTANCE.GetAll<CashRegister>();
        }
    }
}
