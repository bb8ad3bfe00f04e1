using System;

namespace Brarovo.Front.PrintTemplates.Exceptions
{
    /// <summary>
    /// A print template that ran but gave an empty document.
    /// </summary>
    public class EmptyResultDocumentException : Exception
    {
        public EmptyResultDocumentException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
