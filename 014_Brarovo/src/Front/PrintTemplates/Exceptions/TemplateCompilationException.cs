using System;

namespace Brarovo.Front.PrintTemplates.Exceptions
{
    /// <summary>
    /// A print or report template that does not compile; the message tells why.
    /// </summary>
    public class TemplateCompilationException : Exception
    {
        public TemplateCompilationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
