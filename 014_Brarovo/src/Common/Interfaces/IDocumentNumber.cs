namespace Brarovo.Common.Interfaces
{
    /// <summary>
    /// A screen of a document that shows the document's number.
    /// </summary>
    public interface IDocumentNumber
    {
        string DocumentNumber { get; }
    }
}
