// Stand-in for the Brarovo.Input raw keyboard / POS input library: how the keyboard driver looks for readers.
namespace Brarovo.Input.Processors.Services.Keyboard
{
    public enum ReaderDeviceSearchMode
    {
        Configured,
        FullScan
    }
}
