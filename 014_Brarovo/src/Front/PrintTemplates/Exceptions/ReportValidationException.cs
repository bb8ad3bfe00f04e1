using System;

namespace Brarovo.Front.PrintTemplates.Exceptions
{
    /// <summary>
    /// A report file that is not a valid front report; the message tells why.
    /// </summary>
    public class ReportValidationException : Exception
    {
        public ReportValidationException(string message)
            : base(message)
        {
        }

        public ReportValidationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
