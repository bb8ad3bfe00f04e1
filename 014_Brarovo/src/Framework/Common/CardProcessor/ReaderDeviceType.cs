namespace Brarovo.Framework.Common.CardProcessor
{
    /// <summary>
    /// What a reader device reads.
    /// </summary>
    public enum ReaderDeviceType
    {
        Barcode,
        Keyboard,
        MagnetCard
    }
}
