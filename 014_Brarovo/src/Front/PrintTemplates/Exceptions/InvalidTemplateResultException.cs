using System;

namespace Brarovo.Front.PrintTemplates.Exceptions
{
    /// <summary>
    /// A print template whose result is not a valid print markup document.
    /// </summary>
    public class InvalidTemplateResultException : Exception
    {
        public InvalidTemplateResultException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
