/*
 * Exception thrown by PrintTemplateProvider when an exported report cannot be opened and no error
 * handler was given; it carries only a message and an optional inner exception.
 */
using System;
using System.Runtime.Serialization;

namespace Brarovo.UI.PrintTemplates
{
    [Serializable]
    public class BrarovoPrintException : Exception
    {
        public BrarovoPrintException()
        {
        }

        public BrarovoPrintException(string message) : base(message)
        {
        }

        public BrarovoPrintException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected BrarovoPrintException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
