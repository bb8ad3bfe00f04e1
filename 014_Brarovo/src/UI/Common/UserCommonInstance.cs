/*
 * Exposes the container's IUserCommon, resolving it again on every read of Instance.
 */
using Brarovo.Framework.Common.DependencyInjection;

namespace Brarovo.UI.Common
{
    public static class UserCommonInstance
    {
        public static IUserCommon Instance
        {
            get { return DiHelper.Container.Resolve<IUserCommon>(); }
        }
    }
}
