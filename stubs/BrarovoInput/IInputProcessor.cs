// Stand-in for the Brarovo.Input raw keyboard / POS input library: a processor of raw input.
namespace Brarovo.Input.Processors
{
    public interface IInputProcessor
    {
    }
}
