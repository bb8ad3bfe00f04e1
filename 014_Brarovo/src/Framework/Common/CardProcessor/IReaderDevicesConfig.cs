using System.Collections.Generic;

namespace Brarovo.Framework.Common.CardProcessor
{
    /// <summary>
    /// The reader devices set up on this computer.
    /// </summary>
    public interface IReaderDevicesConfig
    {
        List<KeyboardReaderDevice> KeyboardDevices { get; }

        List<PosReaderDevice> PosDevices { get; }

        WaiterLockDevice WaiterLockDevice { get; }

        /// <summary>
        /// All devices: keyboard readers, then the others.
        /// </summary>
        List<ReaderDevice> GetReaderDevices();

        void Save();
    }
}
