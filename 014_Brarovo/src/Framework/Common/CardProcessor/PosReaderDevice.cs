namespace Brarovo.Framework.Common.CardProcessor
{
    /// <summary>
    /// A reader attached through the point-of-sale device layer of the system.
    /// </summary>
    public class PosReaderDevice : ReaderDevice
    {
    }
}
