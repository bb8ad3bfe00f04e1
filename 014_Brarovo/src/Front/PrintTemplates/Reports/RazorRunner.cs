using System;
using RazorEngine.Configuration;
using RazorEngine.Templating;

namespace Brarovo.Front.PrintTemplates.Reports
{
    /// <summary>
    /// Checks the Razor templates of front reports. The report's data is built by the front
    /// program, so the model is not typed here: the template's syntax and the names of the types it
    /// calls are checked, the members of the model are not.
    /// </summary>
    public static class RazorRunner
    {
        /// <summary>Throws <see cref="Exceptions.TemplateCompilationException"/> when the template does not compile.</summary>
        public static void ValidateTemplate(string template, int engineVersion)
        {
            using (var service = RazorEngineService.Create(new TemplateServiceConfiguration()))
            {
                try
                {
                    service.Compile(template ?? string.Empty, "frontReport" + engineVersion, null);
                }
                catch (RazorEngine.Templating.TemplateCompilationException exception)
                {
                    throw new Exceptions.TemplateCompilationException(exception.Message, exception);
                }
                catch (TemplateParsingException exception)
                {
                    throw new Exceptions.TemplateCompilationException(exception.Message, exception);
                }
            }
        }
    }
}
