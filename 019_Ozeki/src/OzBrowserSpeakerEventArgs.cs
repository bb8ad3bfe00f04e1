/*
 * Event data carrying a file path and an optional destination address, both fixed at construction
 * and read-only to other classes.
 */
using System;

namespace Ozeki
{
    public class OzBrowserSpeakerEventArgs : EventArgs
    {
        public string FilePath { get; private set; }

        public string ToAddress { get; private set; }

        /// <summary>
        /// Chains to the two-argument constructor, so ToAddress stays null.
        /// </summary>
        public OzBrowserSpeakerEventArgs(string filePath) : this(filePath, null)
        {
        }

        public OzBrowserSpeakerEventArgs(string filePath, string toAddress)
        {
            this.FilePath = filePath;
            this.ToAddress = toAddress;
        }
    }
}
