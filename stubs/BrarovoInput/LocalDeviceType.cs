// Stand-in for the Brarovo.Input raw keyboard / POS input library: kinds of local POS devices.
namespace Brarovo.Input.Processors
{
    public enum LocalDeviceType
    {
        Scanner,
        MagCardReader
    }
}
