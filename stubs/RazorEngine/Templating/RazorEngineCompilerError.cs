// Stand-in for RazorEngine (not served by NuGet): one error or warning of a template compilation.
namespace RazorEngine.Templating
{
    public class RazorEngineCompilerError
    {
        public RazorEngineCompilerError(string errorText, int line, int column, bool isWarning)
        {
            ErrorText = errorText;
            Line = line;
            Column = column;
            IsWarning = isWarning;
        }

        public string ErrorText { get; }

        public int Line { get; }

        public int Column { get; }

        public bool IsWarning { get; }

        public override string ToString()
        {
            return string.Format("({0}, {1}) {2}", Line, Column, ErrorText);
        }
    }
}
