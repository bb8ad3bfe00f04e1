// Stand-in for RazorEngine (not served by NuGet): a template whose code does not compile.
using System;
using System.Collections.Generic;
using System.Linq;

namespace RazorEngine.Templating
{
    public class TemplateCompilationException : Exception
    {
        public TemplateCompilationException(IEnumerable<RazorEngineCompilerError> errors)
            : base("Template compilation failed: " + string.Join("; ", errors.Select(error => error.ToString())))
        {
            Errors = errors.ToList().AsReadOnly();
        }

        public IReadOnlyList<RazorEngineCompilerError> Errors { get; }
    }
}
