// Stand-in for RazorEngine (not served by NuGet): the process-wide engine service.
using RazorEngine.Configuration;
using RazorEngine.Templating;

namespace RazorEngine
{
    public static class Engine
    {
        public static IRazorEngineService Razor { get; set; } = RazorEngineService.Create(new TemplateServiceConfiguration());
    }
}
