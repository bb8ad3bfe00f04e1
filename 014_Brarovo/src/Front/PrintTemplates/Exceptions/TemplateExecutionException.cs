using System;

namespace Brarovo.Front.PrintTemplates.Exceptions
{
    /// <summary>
    /// A print template that compiled but failed while it ran.
    /// </summary>
    public class TemplateExecutionException : Exception
    {
        public TemplateExecutionException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
