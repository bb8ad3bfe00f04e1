using System;
using Brarovo.Data;

namespace TelteBex
{
    /// <summary>A row of a 1C export preview (and of its CSV file): the header figures of one document.</summary>
    public class ExternalDocumentPreviewItem
    {
        public string Number { get; set; }

        public DateTime? Date { get; set; }

        public string Counteragent { get; set; }

        public string StoreFrom { get; set; }

        public string StoreTo { get; set; }

        public decimal SumWithNds { get; set; }

        public decimal NdsSum { get; set; }

        public decimal SumWithoutNds { get; set; }

        public string Comment { get; set; }

        public void Fill(ExternalDocument document)
        {
            Number = document.Number;
            Date = document.Date;
            Counteragent = document.Counteragent;
            StoreFrom = document.StoreFrom;
            StoreTo = document.StoreTo;
            SumWithNds = document.SumWithNds;
            NdsSum = document.NdsSum;
            SumWithoutNds = document.SumWithNds - document.NdsSum;
            Comment = document.Comment;
        }
    }
}
