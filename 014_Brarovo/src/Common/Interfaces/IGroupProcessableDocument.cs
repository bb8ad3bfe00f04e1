using System;

namespace Brarovo.Common.Interfaces
{
    /// <summary>
    /// A document of a list that can be processed (or unprocessed) together with others.
    /// </summary>
    public interface IGroupProcessableDocument
    {
        Guid? DocumentID { get; }

        string Number { get; }

        DateTime? Date { get; }

        bool Processed { get; }

        bool Deleted { get; }
    }
}
