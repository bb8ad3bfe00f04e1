using Brarovo.Framework.Common.DependencyInjection;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Resolves IChainCommon from the container on each access.
    /// </summary>
    public class ChainCommonInstance
    {
        public static IChainCommon INSTANCE
        {
            get { return DiHelper.Container.Resolve<IChainCommon>(); }
        }
    }
}
