// Stand-in for RazorEngine (not served by NuGet): a template that cannot be parsed, with the place (1-based).
using System;

namespace RazorEngine.Templating
{
    public class TemplateParsingException : Exception
    {
        public TemplateParsingException(string message, int line, int column) : base(message)
        {
            Line = line;
            Column = column;
        }

        public int Line { get; }

        public int Column { get; }
    }
}
