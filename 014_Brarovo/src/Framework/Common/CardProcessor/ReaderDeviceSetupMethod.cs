namespace Brarovo.Framework.Common.CardProcessor
{
    /// <summary>
    /// How the input of a keyboard reader is told apart from typing.
    /// </summary>
    public enum ReaderDeviceSetupMethod
    {
        /// <summary>The input matches a mask.</summary>
        Mask,
        /// <summary>The reader sends a prefix and a suffix around the data.</summary>
        PrefixSuffix,
        /// <summary>The input matches a regular expression.</summary>
        Regex
    }
}
