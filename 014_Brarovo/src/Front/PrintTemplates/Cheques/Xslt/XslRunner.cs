using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Xsl;

namespace Brarovo.Front.PrintTemplates.Cheques.Xslt
{
    /// <summary>
    /// Compiles and runs XSLT receipt templates; the result is print markup (a "doc" document).
    /// </summary>
    public static class XslRunner
    {
        public static void ValidateTemplate(string template)
        {
            Compile(template);
        }

        public static XDocument GetDocument(string template, XDocument data)
        {
            var transform = Compile(template);
            string result;
            try
            {
                using (var writer = new StringWriter())
                {
                    using (var reader = data.CreateReader())
                    using (var xmlWriter = XmlWriter.Create(writer, transform.OutputSettings))
                    {
                        transform.Transform(reader, xmlWriter);
                    }
                    result = writer.ToString();
                }
            }
            catch (Exception exception)
            {
                throw new Exceptions.TemplateExecutionException(exception.Message, exception);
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

        private static XslCompiledTransform Compile(string template)
        {
            var transform = new XslCompiledTransform();
            try
            {
                using (var reader = XmlReader.Create(new StringReader(template ?? string.Empty)))
                {
                    transform.Load(reader);
                }
            }
            catch (Exception exception)
            {
                throw new Exceptions.TemplateCompilationException(exception.Message, exception);
            }
            return transform;
        }
    }
}
