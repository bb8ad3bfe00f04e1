using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Called back by each device type with itself, so that the subscriber listens to the entities of
    /// that type (see DeviceTypeBase.SubscribeEntityListener).
    /// </summary>
    public interface IEntityListenerSubscriber
    {
        void Subscribe(PrinterDeviceType deviceType);
        void Subscribe(CashRegisterDeviceType deviceType);
        void Subscribe(CardProcessingDeviceType deviceType);
        void Subscribe(CustomerDisplayDeviceType deviceType);
        void Subscribe(ScaleDeviceType deviceType);
        void Subscribe(PowerDeviceType deviceType);
        void Subscribe(CashDrawerDeviceType deviceType);
    }
}
