// Stand-in for the host framework's OzFeature: the base of a feature that a loader registers.
namespace Ozeki
{
    public abstract class OzFeature
    {
        protected abstract void DoInitialize();

        protected abstract void DoStart();

        protected abstract void DoStop();

        protected abstract void DoRegisterTypes();
    }
}
