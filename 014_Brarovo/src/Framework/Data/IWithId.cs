// Stand-in: anything known by an id of the given type, built from its callers.
namespace Brarovo.Framework.Data
{
    public interface IWithId<out T>
    {
        T Id { get; }
    }
}
