// Stand-in for RazorEngine (not served by NuGet): the engine service. A template is text with
// Razor expressions: @Model.Member..., @Type.Method(args)..., @(expression), @@ for "@" and
// @* comments *@. Expressions are chains of members, calls and indexers on Model or on a type of
// the configured namespaces, with text, number, true/false/null literals as arguments; they are
// checked against the model type when compiled and their values HTML-encoded when run. Code blocks
// (@{ }, @if, @foreach, ...) are not supported and are reported as parsing errors.
using System;
using System.Collections.Generic;
using RazorEngine.Configuration;

namespace RazorEngine.Templating
{
    public class RazorEngineService : IRazorEngineService
    {
        private readonly TemplateServiceConfiguration configuration;
        private readonly Dictionary<Tuple<string, Type>, RazorTemplate> cache = new Dictionary<Tuple<string, Type>, RazorTemplate>();

        private RazorEngineService(TemplateServiceConfiguration configuration)
        {
            this.configuration = configuration;
        }

        public static IRazorEngineService Create(TemplateServiceConfiguration configuration)
        {
            return new RazorEngineService(configuration ?? new TemplateServiceConfiguration());
        }

        public bool IsTemplateCached(string name, Type modelType)
        {
            lock (cache)
            {
                return cache.ContainsKey(Tuple.Create(name, modelType));
            }
        }

        public void Compile(string templateSource, string name, Type modelType)
        {
            var template = RazorTemplate.Compile(templateSource ?? string.Empty, modelType, configuration.Namespaces);
            lock (cache)
            {
                cache[Tuple.Create(name, modelType)] = template;
            }
        }

        public string Run(string name, Type modelType, object model)
        {
            RazorTemplate template;
            lock (cache)
            {
                if (!cache.TryGetValue(Tuple.Create(name, modelType), out template))
                {
                    throw new InvalidOperationException("No template exists with name '" + name + "'");
                }
            }
            return template.Run(model);
        }

        public void Dispose()
        {
        }
    }
}
