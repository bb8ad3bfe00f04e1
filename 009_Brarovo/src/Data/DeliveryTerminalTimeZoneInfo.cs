using System;

namespace Brarovo.Data
{
    /// <summary>
    /// Time zone of a delivery terminal, named by its Windows time zone id.
    /// </summary>
    [Serializable]
    public class DeliveryTerminalTimeZoneInfo
    {
        public string WindowsId { get; set; }
    }
}
