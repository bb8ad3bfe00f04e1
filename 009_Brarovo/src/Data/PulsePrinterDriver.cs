/*
 * Abstract printer driver data class that adds a pulse port number to PortWriterDriver; the number
 * defaults to 0 and is stored without checks.
 */
using Brarovo.Framework.Common.Localization;
using Brarovo.Framework.Data;

using Brarovo.Common.Filters;

namespace Brarovo.Data
{
    [DataClass("PulsePrinterDriver")]
    public abstract class PulsePrinterDriver : PortWriterDriver
    {
        [HasDefaultValue]
        private int pulsePort = 0;

        public int PulsePort
        {
            get
            {
                return pulsePort;
            }
            set
            {
                pulsePort = value;
            }
        }
    }
}
