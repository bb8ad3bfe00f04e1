using System;
using Brarovo.Common.Models;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates.Core.Providers
{
    /// <summary>
    /// Header of a production document as its editor shows it, for custom templates.
    /// </summary>
    public class ProductionProperties
    {
        public string Number { get; set; }

        public Conception Conception { get; set; }

        public string Comment { get; set; }

        public DateTime Date { get; set; }

        public Store StoreFrom { get; set; }

        public Store StoreTo { get; set; }
    }
}
