using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PrinterDeviceType")]
    public class PrinterDeviceType : DeviceTypeBase
    {
        public PrinterDeviceType()
        {
        }

        public override void SubscribeEntityListener(IEntityListenerSubscriber subscriber)
        {
            subscriber.Subscribe(this);
        }

        protected override AgentDevice NewDevice(Guid id)
        {
            return new PrinterDevice(id);
        }

        public override void CreateDeviceList(Brarovo.Configuration.IDeviceListCreator creator)
        {
            creator.Create(this);
        }

        public override IEnumerable<AgentDevice> GetRegisteredDevices()
        {
            return EntityManager.INSTANCE.GetAll<PrinterDevice>();
        }
    }
}
