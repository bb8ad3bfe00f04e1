// Stand-in for the Brarovo.Input raw keyboard / POS input library: the keyboard-wedge input service.
using System;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.CardProcessor;

namespace Brarovo.Input.Processors.Services.Keyboard
{
    public interface IKeyboardInputService
    {
        /// <summary>
        /// While set, input held back for a reader is passed on as typing.
        /// </summary>
        bool BlockOnHold { get; set; }

        event EventHandler<EventArgs<ReaderDevice>> ReaderDeviceFound;

        event EventHandler<EventArgs<IRawInputItem>> KeyPressed;

        void Configurate(IReaderDevicesConfig readerDevicesConfig, bool searchNewDevices);
    }
}
