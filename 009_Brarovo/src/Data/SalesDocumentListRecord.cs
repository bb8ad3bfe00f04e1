using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A document list row of a sales document; IsAutomatic marks one the server generated from the day's sales.</summary>
    [DataClass("SalesDocumentListRecord")]
    public class SalesDocumentListRecord : AbstractDocumentListRecord
    {
        public bool IsAutomatic { get; set; }
    }
}
