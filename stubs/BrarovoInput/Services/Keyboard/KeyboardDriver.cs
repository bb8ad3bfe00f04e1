// Stand-in for the Brarovo.Input raw keyboard / POS input library: the keyboard-wedge reader driver.
// With no raw input on this machine it reads no cards.
using System;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.CardProcessor;

namespace Brarovo.Input.Processors.Services.Keyboard
{
    public sealed class KeyboardDriver
    {
        public static readonly KeyboardDriver Instance = new KeyboardDriver();

        private KeyboardDriver()
        {
        }

        public ReaderDeviceSearchMode SearchMode { get; set; }

        public event EventHandler<EventArgs<MagnetTrackData>> CardRollSucceeded;
    }
}
