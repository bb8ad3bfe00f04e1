using System;
using Brarovo.Common.Models;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates.Core.Providers
{
    /// <summary>
    /// Header of a write-off act as its editor shows it, for custom templates.
    /// </summary>
    public class WriteoffProperties
    {
        public string Number { get; set; }

        public Conception Conception { get; set; }

        public string Comment { get; set; }

        public DateTime Datе { get; set; }

        public Store DefaultStore { get; set; }

        public Store StoreTo { get; set; }

        public Account AccountTo { get; set; }
    }
}
