namespace Brarovo.UI.InputConfiguration.KeyboardDevices
{
    /// <summary>
    /// How the input of a keyboard-wedge reader is told from typing, as the device setup shows it.
    /// </summary>
    public enum ReaderDeviceSetupMethod
    {
        Mask,
        PrefixSuffix,
        Regex
    }
}
