/*
 * Compiles and renders SMS templates through RazorEngine's static Engine.Razor. The static
 * constructor configures it with the namespace of SmsTemplatesHelper, so templates can use those
 * helpers without qualification. Templates are keyed by the MD5 hash of their text, so Compile
 * must be called for a given text and model type before Run is called with that same text.
 */
using RazorEngine;
using RazorEngine.Configuration;
using RazorEngine.Templating;
using Brarovo.Common.Services;
using Brarovo.Common;
using Brarovo.Framework.Common.Helpers;

using System;

namespace Brarovo.UI.Common.Controls.DeliverySmsSendingSettings.SmsTemplateEdit
{
    public sealed class SmsRazorService
    {
        static SmsRazorService()
        {
            // Replaces the process-wide Engine.Razor, which affects every other user of
            // Engine.Razor in the process.
            Engine.Razor = RazorEngineService.Create(GetRazorConfig());
        }

        private static TemplateServiceConfiguration GetRazorConfig()
        {
            var config = new TemplateServiceConfiguration();
            config.Namespaces.Add(typeof (SmsTemplatesHelper).Namespace);
            return config;
        }

        public void Compile<T>(String razorTemplate)
        {
            var templateKey = CryptographyUtils.CalculateMd5Hash(razorTemplate);
            // The same text with the same model type is compiled only once; later calls find it in
            // the cache.
            if (!Engine.Razor.IsTemplateCached(templateKey, typeof (T)))
            {
                Engine.Razor.Compile(razorTemplate, templateKey, typeof (T));
            }
        }

        public string Run<T>(String razorTemplate, T model)
        {
            // Run only looks up a template by key, so text that has not been compiled for T is not
            // found here.
            var templateKey = CryptographyUtils.CalculateMd5Hash(razorTemplate);
            return Engine.Razor.Run(templateKey, typeof (T), model);
        }
    }
}
