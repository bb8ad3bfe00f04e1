using System;
using System.Xml;
using System.Xml.Linq;
using RazorEngine.Configuration;
using RazorEngine.Templating;
using Brarovo.Front.PrintTemplates.Cheques.Razor.TemplateModels;

namespace Brarovo.Front.PrintTemplates.Cheques.Razor
{
    /// <summary>
    /// Compiles and runs Razor receipt templates; the result is print markup (a "doc" document).
    /// </summary>
    public static class RazorRunner
    {
        public static void ValidateTemplate(string template, Type modelType, int engineVersion)
        {
            using (var service = RazorEngineService.Create(new TemplateServiceConfiguration()))
            {
                Compile(service, template, modelType, engineVersion);
            }
        }

        public static XDocument GetDocument(string template, ITemplateRootModel model, Type modelType, int engineVersion)
        {
            string result;
            using (var service = RazorEngineService.Create(new TemplateServiceConfiguration()))
            {
                var name = Compile(service, template, modelType, engineVersion);
                try
                {
                    result = service.Run(name, modelType, model);
                }
                catch (Exception exception)
                {
                    throw new Exceptions.TemplateExecutionException(exception.Message, exception);
                }
            }

            if (string.IsNullOrWhiteSpace(result))
                throw new Exceptions.EmptyResultDocumentException("Template result is empty", null);

            try
            {
                return XDocument.Parse(result);
            }
            catch (XmlException exception)
            {
                throw new Exceptions.InvalidTemplateResultException(exception.Message, exception);
            }
        }

        private static string Compile(IRazorEngineService service, string template, Type modelType, int engineVersion)
        {
            var name = "frontCheque" + engineVersion;
            try
            {
                service.Compile(template ?? string.Empty, name, modelType);
            }
            catch (RazorEngine.Templating.TemplateCompilationException exception)
            {
                throw new Exceptions.TemplateCompilationException(exception.Message, exception);
            }
            catch (TemplateParsingException exception)
            {
                throw new Exceptions.TemplateCompilationException(exception.Message, exception);
            }
            return name;
        }
    }
}
