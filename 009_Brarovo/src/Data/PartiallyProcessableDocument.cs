using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A store document the server made for cash sessions; it may be processed only in part.</summary>
    [DataClass("PartiallyProcessableDocument")]
    public abstract class PartiallyProcessableDocument : AbstractDocument
    {
        protected PartiallyProcessableDocument()
        {
        }

        protected PartiallyProcessableDocument(Guid id)
            : base(id)
        {
        }
    }
}
