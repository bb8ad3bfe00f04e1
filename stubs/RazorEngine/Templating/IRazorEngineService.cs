// Stand-in for RazorEngine (not served by NuGet): compiles templates under a key and runs them.
using System;

namespace RazorEngine.Templating
{
    public interface IRazorEngineService : IDisposable
    {
        bool IsTemplateCached(string name, Type modelType);

        void Compile(string templateSource, string name, Type modelType);

        string Run(string name, Type modelType, object model);
    }
}
