using System;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates.Core.Providers
{
    /// <summary>
    /// Header of a sales document as its editor shows it, for custom templates.
    /// </summary>
    public class SalesInvoiceProperties
    {
        public string Number { get; set; }

        public DateTime Date { get; set; }

        public Conception Conception { get; set; }

        public string Comment { get; set; }

        public Store DefaultStore { get; set; }

        public Account AccountRevenue { get; set; }

        public Account AccountTo { get; set; }
    }
}
