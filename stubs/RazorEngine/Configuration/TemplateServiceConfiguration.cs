// Stand-in for RazorEngine (not served by NuGet): the engine settings; Namespaces are the
// namespaces whose types a template may name without qualifying them.
using System.Collections.Generic;

namespace RazorEngine.Configuration
{
    public class TemplateServiceConfiguration
    {
        public ISet<string> Namespaces { get; } = new HashSet<string> { "System", "System.Linq" };
    }
}
