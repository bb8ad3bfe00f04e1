using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A row of a mark fixing document.</summary>
    [DataClass("EgaisMarkFixItem")]
    public class EgaisMarkFixItem : EgaisAbstractMarkDocumentItem
    {
        public EgaisMarkFixItem()
        {
        }
    }
}
