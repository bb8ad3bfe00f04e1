using Brarovo.Framework.Common.DependencyInjection;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Инстанс финансового API.
    /// </summary>
    public static class FinanceCommonInstance
    {
        /// <summary>
        /// Финансовое API.
        /// </summary>
        public static IFinanceCommon INSTANCE
        {
            // Resolved from the container on each read, never cached.
            get { return DiHelper.Container.Resolve<IFinanceCommon>(); }
        }
    }
}
