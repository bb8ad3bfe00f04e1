// Stand-in for the Stimulsoft report library (not served by NuGet): reads the pages and named
// components (bands, texts) of an .mrt template, with page orientation and component sizes, a
// text's <Text> and a data band's <DataSourceName>. Text that is not an XML template leaves the
// single blank page a new report has. The stand-in's template is the plain XML:
//   <StiSerializer><Pages><Page1 type="Page"><Components>
//     <Title type="Text"><Text>Write-off act</Text></Title>
//     <Items type="DataBand"><DataSourceName>Items</DataSourceName><Components>
//       <textAmount type="Text"><Text>{Items.Amount}</Text></textAmount>
//     </Components></Items>
//   </Components></Page1></Pages></StiSerializer>
using System;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Stimulsoft.Report.Components;

namespace Stimulsoft.Report
{
    internal static class StiTemplateReader
    {
        public static void Read(string template, StiPagesCollection pages)
        {
            pages.Clear();
            var root = TryParse(template);
            var pageElements = root?.Descendants().Where(element => (string)element.Attribute("type") == "Page").ToList();
            if (pageElements == null || pageElements.Count == 0)
            {
                pages.Add(new StiPage { Name = "Page1" });
                return;
            }

            foreach (var pageElement in pageElements)
            {
                var page = new StiPage { Name = pageElement.Name.LocalName };
                StiPageOrientation orientation;
                if (Enum.TryParse((string)pageElement.Element("Orientation"), out orientation))
                {
                    page.Orientation = orientation;
                }
                ReadComponents(pageElement, page);
                pages.Add(page);
            }
        }

        private static XElement TryParse(string template)
        {
            if (string.IsNullOrWhiteSpace(template) || !template.TrimStart().StartsWith("<", StringComparison.Ordinal))
            {
                return null;
            }

            try
            {
                return XDocument.Parse(template).Root;
            }
            catch (XmlException)
            {
                return null;
            }
        }

        private static void ReadComponents(XElement containerElement, StiContainer container)
        {
            var components = containerElement.Element("Components");
            if (components == null)
            {
                return;
            }

            foreach (var element in components.Elements().Where(item => item.Attribute("type") != null))
            {
                var type = (string)element.Attribute("type");
                StiComponent component;
                if (type == "Text")
                {
                    component = new StiText { Expression = (string)element.Element("Text") };
                }
                else if (type == "DataBand")
                {
                    component = new StiDataBand { DataSourceName = (string)element.Element("DataSourceName") };
                }
                else if (type.EndsWith("Band", StringComparison.Ordinal))
                {
                    component = new StiBand();
                }
                else if (element.Element("Components") != null)
                {
                    component = new StiContainer();
                }
                else
                {
                    component = new StiComponent();
                }

                component.Name = element.Name.LocalName;
                var rectangle = ((string)element.Element("ClientRectangle"))?.Split(',');
                if (rectangle != null && rectangle.Length == 4)
                {
                    component.Width = double.Parse(rectangle[2], CultureInfo.InvariantCulture);
                    component.Height = double.Parse(rectangle[3], CultureInfo.InvariantCulture);
                }

                container.Components.Add(component);
                if (component is StiContainer nested)
                {
                    ReadComponents(element, nested);
                }
            }
        }
    }
}
