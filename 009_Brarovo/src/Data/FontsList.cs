using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>The font names a device agent's computer offers for printing.</summary>
    [DataClass("FontsList")]
    public class FontsList : AgentPostResult
    {
        public List<string> Fonts { get; set; } = new List<string>();
    }
}
