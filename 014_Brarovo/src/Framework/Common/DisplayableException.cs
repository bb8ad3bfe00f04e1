using System;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// An error whose message is meant for the user: it is shown as it is, under its own caption
    /// when one is given.
    /// </summary>
    [Serializable]
    public class DisplayableException : BrarovoException
    {
        public DisplayableException(string message)
            : base(message)
        {
        }

        public DisplayableException(string message, string caption)
            : base(message)
        {
            Caption = caption;
        }

        public string Caption { get; private set; }
    }
}
