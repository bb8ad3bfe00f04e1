/*
 * Class attribute that tags a print template with its id and an optional resource key for its
 * title. It allows one per class and is not inherited.
 */
using System;

namespace Brarovo.UI.PrintTemplates
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    public sealed class PrintTemplateInfoAttribute : Attribute
    {
        readonly string templateId;

        public PrintTemplateInfoAttribute(string templateId)
        {
            this.templateId = templateId;
        }

        public string TemplateId
        {
            get { return templateId; }
        }

        public string ResourceKeyForTitle { get; set; }
    }
}
