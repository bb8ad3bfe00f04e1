using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A line of an EDI order, numbered as the invoice item it answers, with the supplier's differences from the order.</summary>
    [DataClass("EdiOrderItem")]
    public class EdiOrderItem
    {
        public string Num { get; set; }

        public bool IsDifferentAmount { get; set; }

        public bool IsDifferentPrice { get; set; }

        public bool IsDifferentMeasureUnit { get; set; }
    }
}
