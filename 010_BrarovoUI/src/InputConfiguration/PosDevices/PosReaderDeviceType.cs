namespace Brarovo.UI.InputConfiguration.PosDevices
{
    /// <summary>
    /// What a POS reader reads, as the device setup shows it.
    /// </summary>
    public enum PosReaderDeviceType
    {
        Barcode,
        MagnetCard
    }
}
