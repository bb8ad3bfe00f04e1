using System;
using System.Collections.Generic;
using System.IO;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// An INI file read into its sections: "[Section]" lines, then "key=value" lines; lines
    /// starting with ';' or '#' are comments. Names are matched without regard to case.
    /// </summary>
    public sealed class IniFile
    {
        private IniFile()
        {
            Sections = new Dictionary<string, IDictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
        }

        public IDictionary<string, IDictionary<string, string>> Sections { get; private set; }

        public static IniFile Open(string path)
        {
            var file = new IniFile();
            IDictionary<string, string> section = null;
            foreach (var rawLine in File.ReadAllLines(path))
            {
                var line = rawLine.Trim();
                if (line.Length == 0 || line[0] == ';' || line[0] == '#')
                {
                    continue;
                }

                if (line[0] == '[' && line[line.Length - 1] == ']')
                {
                    var name = line.Substring(1, line.Length - 2).Trim();
                    if (!file.Sections.TryGetValue(name, out section))
                    {
                        section = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                        file.Sections.Add(name, section);
                    }

                    continue;
                }

                var equals = line.IndexOf('=');
                if (section != null && equals > 0)
                {
                    section[line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim();
                }
            }

            return file;
        }
    }
}
