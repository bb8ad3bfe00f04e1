using System;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace Brarovo.Common.Ui.Print.VirtualTape.Encoders
{
    /// <summary>
    /// Shows a printed tape (or a message) as an HTML page: the lines go into a fixed-width block put
    /// where the page template has "{0}" (or into a plain page when the template has no such place).
    /// </summary>
    public class HtmlMarkupEncoder
    {
        private readonly string htmlPageTemplate;
        private readonly int width;
        private readonly int height;

        public HtmlMarkupEncoder(string htmlPageTemplate, int width, int height)
        {
            this.htmlPageTemplate = htmlPageTemplate ?? string.Empty;
            this.width = width;
            this.height = height;
        }

        public string ToHtml(XElement printedMarkup)
        {
            if (printedMarkup == null)
                throw new ArgumentNullException("printedMarkup");
            return ToPage(printedMarkup.Elements("line").Select(line => line.Value).Take(height));
        }

        public string ToHtml(string message)
        {
            return ToPage((message ?? string.Empty).Replace("\r", string.Empty).Split('\n'));
        }

        private string ToPage(System.Collections.Generic.IEnumerable<string> lines)
        {
            var body = "<pre style=\"width:" + width + "ch\">" +
                       string.Join("\n", lines.Select(WebUtility.HtmlEncode)) + "</pre>";
            return htmlPageTemplate.Contains("{0}")
                ? htmlPageTemplate.Replace("{0}", body)
                : "<html><body>" + body + "</body></html>";
        }
    }
}
