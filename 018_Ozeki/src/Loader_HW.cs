/*
 * Adds the game-controllers feature singleton to the feature manager during the loader's feature
 * step; the type and app steps add nothing.
 */
namespace Ozeki
{
    public class Loader_HW : OzLoader
    {
        #region Overridden methods & properties

        public override void CreateTypes(object context)
        {
        }

        public override void CreateFeatures(object context)
        {
            // Reading Instance here also creates the feature if it does not exist yet.
            OzFeatureManager.Instance.Add(OzFeatureGameControllers.Instance);
        }

        public override void CreateApps(object context)
        {

        }

        #endregion
    }
}
