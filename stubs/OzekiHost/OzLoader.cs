// Stand-in for the host framework's OzLoader: the base of a plug-in loader, whose steps the host calls.
namespace Ozeki
{
    public abstract class OzLoader
    {
        public abstract void CreateTypes(object context);

        public abstract void CreateFeatures(object context);

        public abstract void CreateApps(object context);
    }
}
