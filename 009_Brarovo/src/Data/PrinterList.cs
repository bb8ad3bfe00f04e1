using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>The Windows printers a device agent reported.</summary>
    [DataClass("PrinterList")]
    public class PrinterList : AgentPostResult
    {
        public List<PrinterInfo> Printers { get; set; } = new List<PrinterInfo>();
    }
}
