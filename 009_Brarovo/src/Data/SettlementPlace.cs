using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Where settlements are made, as printed on fiscal cheques: the address and the place (e.g. the hall or the courier).</summary>
    [DataClass("SettlementPlace")]
    public class SettlementPlace
    {
        public string Address { get; set; }

        public string Place { get; set; }
    }
}
