using System;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Argument checks.
    /// </summary>
    public static class Verify
    {
        public static void ArgumentNotNull(object argument, string argumentName)
        {
            if (argument == null)
                throw new ArgumentNullException(argumentName);
        }
    }
}
