using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A row of a mark releasing document.</summary>
    [DataClass("EgaisMarkUnFixItem")]
    public class EgaisMarkUnFixItem : EgaisAbstractMarkDocumentItem
    {
        public EgaisMarkUnFixItem()
        {
        }
    }
}
