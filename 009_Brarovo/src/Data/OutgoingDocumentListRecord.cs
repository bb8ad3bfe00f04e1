using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A document list row of an outgoing (sale) document: its buyer and whether the shipped amounts or cost differ.</summary>
    [DataClass("OutgoingDocumentListRecord")]
    public class OutgoingDocumentListRecord : AbstractDocumentListRecord
    {
        public User Counteragent { get; set; }

        /// <summary>The buyer's name, as the list's counteragent column shows it.</summary>
        public string Name => Counteragent?.NameLocal;

        public bool HasDifference { get; set; }

        public bool HasCostDifference { get; set; }
    }
}
