namespace Brarovo.UI.InputConfiguration.KeyboardDevices
{
    /// <summary>
    /// What a keyboard-wedge reader reads, as the device setup shows it.
    /// </summary>
    public enum KeyboardReaderDeviceType
    {
        Barcode,
        Keyboard,
        MagnetCard
    }
}
