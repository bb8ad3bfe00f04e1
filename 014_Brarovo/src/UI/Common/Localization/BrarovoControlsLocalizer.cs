using System.Globalization;
using Brarovo.Framework.Localization;

namespace Brarovo.UI.Common.Localization
{
    /// <summary>
    /// Puts the built-in texts of the third-party controls into the client's language. The controls'
    /// stand-ins carry no texts of their own, so only the culture chosen is kept.
    /// </summary>
    public static class BrarovoControlsLocalizer
    {
        /// <summary>
        /// The culture the controls were localized for (null before Init).
        /// </summary>
        public static CultureInfo Culture { get; private set; }

        public static void Init()
        {
            Culture = Localizer.Culture;
        }
    }
}
