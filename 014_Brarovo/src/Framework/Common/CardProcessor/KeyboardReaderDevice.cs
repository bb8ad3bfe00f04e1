namespace Brarovo.Framework.Common.CardProcessor
{
    /// <summary>
    /// A reader that types its data like a keyboard.
    /// </summary>
    public class KeyboardReaderDevice : ReaderDevice
    {
        public ReaderDeviceSetupMethod SetupMethod { get; set; }

        /// <summary>
        /// Longest pause between two characters of one reading, in milliseconds.
        /// </summary>
        public int IntercharacterTimeout { get; set; }

        public string Mask { get; set; }

        public string Prefix { get; set; }

        public string Suffix { get; set; }

        public string Regex { get; set; }
    }
}
