using System.Reflection;
using Brarovo.Framework.Localization;

namespace Brarovo.Common.Localization
{
    /// <summary>
    /// Texts named by a resource code (e.g. "DELIVERY_EMPTY_STREET_NAME") from the client's local
    /// resource set "Brarovo.Common.Localization.LocalResources".
    /// </summary>
    public static class LocalResourceExtensions
    {
        private static readonly Localizer Localizer = Localizer.Create(
            "LocalResources.resx",
            "Brarovo.Common.Localization.LocalResources",
            Assembly.GetExecutingAssembly());

        /// <summary>The local text of the code, or the code itself when the resources have none.</summary>
        public static string GetLocalResourceOrDefault(this string resourceCode)
        {
            return Localizer.TryGetStringFromResources(resourceCode) ?? resourceCode;
        }
    }
}
