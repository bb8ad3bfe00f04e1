/*
 * Carries a swiped card's track text as card info.
 */
using Brarovo.Framework.Common.CardProcessor;

namespace Brarovo.UI.Common.CardProcessing
{
    public class SimpleCardInfo : ICardInfo
    {
        public string Track { get; set; }
    }
}
