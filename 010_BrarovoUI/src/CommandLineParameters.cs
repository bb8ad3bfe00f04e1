using System;
using System.Collections.Generic;

namespace Brarovo.UI
{
    /// <summary>
    /// The command line as <c>name=value</c> pairs; an argument without '=' is ignored.
    /// </summary>
    public sealed class CommandLineParameters
    {
        private readonly Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public CommandLineParameters(string[] commandLine)
        {
            foreach (var argument in commandLine ?? new string[0])
            {
                var separator = argument.IndexOf('=');
                if (separator > 0)
                    values[argument.Substring(0, separator).Trim()] = argument.Substring(separator + 1);
            }
        }

        public bool TryGet(string name, out string value)
        {
            return values.TryGetValue(name, out value);
        }
    }
}
