// Stand-in for the Brarovo.Input raw keyboard / POS input library: the keyboard-wedge input service.
// It keeps the configuration it is given; with no raw input on this machine it raises no events.
using System;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.CardProcessor;

namespace Brarovo.Input.Processors.Services.Keyboard
{
    public sealed class KeyboardInputService : IKeyboardInputService
    {
        public static readonly KeyboardInputService Instance = new KeyboardInputService();

        private KeyboardInputService()
        {
        }

        public bool BlockOnHold { get; set; }

        public IReaderDevicesConfig ReaderDevicesConfig { get; private set; }

        public event EventHandler<EventArgs<ReaderDevice>> ReaderDeviceFound;

        public event EventHandler<EventArgs<IRawInputItem>> KeyPressed;

        public void Configurate(IReaderDevicesConfig readerDevicesConfig, bool searchNewDevices)
        {
            ReaderDevicesConfig = readerDevicesConfig;
        }
    }
}
