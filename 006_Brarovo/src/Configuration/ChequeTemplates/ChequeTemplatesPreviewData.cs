/*
 * Lists and loads sample data for previewing cheque templates; the samples are XML files embedded
 * in this assembly as manifest resources under an XSLT or Razor folder prefix. GetPreviewDataNames
 * scans the resource names under the prefix for the requested kind. It parses each file to read
 * its root element name and maps that name to a cheque type through ChequeTypeExtensions. It keeps
 * the files whose type matches and returns their short names. GetXsltPreviewData and
 * GetRazorPreviewData take such a short name back and rebuild the full resource name from the same
 * prefix and ".xml" postfix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using Brarovo.Data;
using Brarovo.Front.PrintTemplates.Cheques.Razor.TemplateModels;
using Brarovo.Framework.Common.XmlSerialization;

namespace Brarovo.Configuration.ChequeTemplates
{
    internal static class ChequeTemplatesPreviewData
    {
        private const String ResourcePrefix = @"Brarovo.Configuration.Resources.ChequeTemplateSources.";
        private const String ResourcePostfix = @".xml";
        private static readonly String XsltResourcePrefix = ResourcePrefix + @"Xslt.";
        private static readonly String RazorResourcePrefix = ResourcePrefix + @"Razor.";
        /// <summary>
        /// The same list instance is returned on every call with a null cheque type.
        /// </summary>
        private static readonly List<String> EmptyNamesList = new List<String>();

        internal static List<String> GetPreviewDataNames(ChequeType chequeType)
        {
            if (chequeType == null)
                return EmptyNamesList;

            String resourcePrefix;
            Func<String, ChequeType> modelTypeToChequeType;
            // Any cheque type outside the XSLT set counts as Razor, so the Razor folder and name
            // map are used for it.
            if (chequeType.IsRazorChequeType())
            {
                resourcePrefix = RazorResourcePrefix;
                modelTypeToChequeType = ChequeTypeExtensions.RazorModelTypeToChequeType;
            }
            else
            {
                resourcePrefix = XsltResourcePrefix;
                modelTypeToChequeType = ChequeTypeExtensions.XsltModelTypeToChequeType;
            }

            // Every resource under the prefix is loaded and parsed in full just to read its root
            // name.
            return Assembly.GetExecutingAssembly().GetManifestResourceNames()
                           .Where(resourceName => resourceName.StartsWith(resourcePrefix) && resourceName.EndsWith(ResourcePostfix))
                           .Select(resourceName => new
                                                   {
                                                       resourceName,
                                                       modelTypeName = GetResourceDocumentRootElementName(resourceName)
                                                   })
                           .Where(a => a.modelTypeName != null && modelTypeToChequeType(a.modelTypeName) == chequeType)
                           .Select(a => a.resourceName.Substring(resourcePrefix.Length, a.resourceName.Length - resourcePrefix.Length - ResourcePostfix.Length))
                           .ToList();
        }

        /// <summary>
        /// Returns the root element's local name, ignoring any XML namespace, or null when the
        /// document has no root.
        /// </summary>
        private static String GetResourceDocumentRootElementName(String resourceName)
        {
            using (var resourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            using (var resourceReader = new XmlTextReader(resourceStream))
            {
                var document = XDocument.Load(resourceReader);
                return document.Root == null ? null : document.Root.Name.LocalName;
            }
        }

        internal static XDocument GetXsltPreviewData(String previewDataName)
        {
            if (previewDataName == null)
                throw new ArgumentNullException("previewDataName");

            // E.g. "BillSample" becomes XsltResourcePrefix + "BillSample.xml".
            var resourceName = XsltResourcePrefix + previewDataName + ResourcePostfix;
            using (var resourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            {
                // GetManifestResourceStream gives null when no resource has that name; this is
                // reported as a bad argument.
                if (resourceStream == null)
                    throw new ArgumentException("Invalid preview data name", "previewDataName");

                using (var resourceReader = new XmlTextReader(resourceStream))
                    return XDocument.Load(resourceReader);
            }
        }

        internal static ITemplateRootModel GetRazorPreviewData(String previewDataName)
        {
            if (previewDataName == null)
                throw new ArgumentNullException("previewDataName");

            var resourceName = RazorResourcePrefix + previewDataName + ResourcePostfix;
            using (var resourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            {
                if (resourceStream == null)
                    throw new ArgumentException("Invalid preview data name", "previewDataName");

                // The deserializer reads the stream inside the using block, before it is disposed.
                return Serializer.Deserialize<ITemplateRootModel>(resourceStream, true);
            }
        }
    }
}
