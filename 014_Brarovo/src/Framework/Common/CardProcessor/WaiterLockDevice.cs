namespace Brarovo.Framework.Common.CardProcessor
{
    /// <summary>
    /// The waiter's lock (key reader) of the terminal.
    /// </summary>
    public class WaiterLockDevice : ReaderDevice
    {
    }
}
