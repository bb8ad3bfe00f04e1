using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A document as it goes to an outside accounting program: its kind, the stored document it
    /// was made from and the figures of its header.
    /// </summary>
    [DataClass("ExternalDocument")]
    public class ExternalDocument
    {
        public ExternalDocument()
        {
        }

        public ExternalDocumentType Type { get; set; }

        /// <summary>The id of the stored document it was made from.</summary>
        public Guid? RmsDocumentGuid { get; set; }

        public string Number { get; set; }

        public DateTime? Date { get; set; }

        public bool Processed { get; set; }

        /// <summary>The supplier or buyer.</summary>
        public string Counteragent { get; set; }

        public decimal SumWithNds { get; set; }

        public decimal NdsSum { get; set; }

        public string StoreFrom { get; set; }

        public string StoreTo { get; set; }

        public string Departments { get; set; }

        public string Comment { get; set; }

        public DateTime? DateCreated { get; set; }

        public DateTime? DateChanged { get; set; }
    }
}
