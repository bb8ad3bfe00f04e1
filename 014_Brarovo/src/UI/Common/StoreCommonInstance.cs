/*
 * Exposes the container's IDocStoreCommon, resolving it again on every read of INSTANCE.
 */
using Brarovo.Framework.Common.DependencyInjection;

namespace Brarovo.UI.Common
{
    public class StoreCommonInstance
    {
        public static IDocStoreCommon INSTANCE
        {
            get { return DiHelper.Container.Resolve<IDocStoreCommon>(); }
        }
    }
}
