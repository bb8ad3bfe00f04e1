/*
 * Wraps a printer device for display in a list, where a null device stands for no printer chosen.
 */
using System;
using Brarovo.Data;

namespace Brarovo.Configuration
{
    internal sealed class PrinterDeviceItem
    {
        public readonly IPrinterDevice Device;

        public PrinterDeviceItem(IPrinterDevice device)
        {
            // Null is accepted, but any other device must be an AgentDevice, because ToString
            // casts to it.
            if (device != null && !(device is AgentDevice))
                throw new InvalidOperationException(Properties.Resources.PrinterDeviceItemWrongPrintDevice);
            Device = device;
        }

        public override string ToString()
        {
            // Shows the device's local name, or the localized not-specified text when the device
            // is null.
            return Device != null
                ? ((AgentDevice) Device).NameLocal
                : Properties.Resources.PrinterDeviceItemNotSpecified ;
        }
    }
}
