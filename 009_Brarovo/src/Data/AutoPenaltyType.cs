using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A penalty type the system posts on its own; it is never picked by hand.
    /// </summary>
    [DataClass("AutoPenaltyType")]
    public class AutoPenaltyType : PenaltyOrBonusType
    {
    }
}
