// Stand-in for the Brarovo.Input raw keyboard / POS input library: a POS device the system knows.
namespace Brarovo.Input.Processors.Services.Pos
{
    public interface ISystemPosDevice
    {
        string ServiceObjectName { get; }

        string Description { get; }
    }
}
