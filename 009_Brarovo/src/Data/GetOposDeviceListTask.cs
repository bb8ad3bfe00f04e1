using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Asks a device agent for the names of the OPOS devices of one kind installed on its computer ("FiscalPrinter", "LineDisplay", "CashDrawer", "POSPrinter").</summary>
    [DataClass("GetOposDeviceListTask")]
    public class GetOposDeviceListTask
    {
        public GetOposDeviceListTask()
        {
        }

        public GetOposDeviceListTask(bool synchronous, Guid? taskId, Guid? deviceId, string type)
        {
            Synchronous = synchronous;
            TaskId = taskId;
            DeviceId = deviceId;
            Type = type;
        }

        public bool Synchronous { get; set; }

        public Guid? TaskId { get; set; }

        public Guid? DeviceId { get; set; }

        public string Type { get; set; }
    }
}
