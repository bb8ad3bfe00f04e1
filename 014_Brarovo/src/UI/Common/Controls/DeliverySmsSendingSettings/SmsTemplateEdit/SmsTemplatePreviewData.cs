/*
 * Supplies sample delivery data and renders SMS template previews. Sample data comes from an XML
 * resource embedded in this assembly, chosen by event type. Placeholders of the form {$Id} in its
 * nodes are replaced with localized strings before the XML is deserialized into a Delivery.
 * GetPreviewMessageSafe compiles and runs a template through the shared SmsRazorService. Any
 * failure becomes a log warning, an error dialog and a null result instead of an exception.
 */
using Brarovo.UI.Common.Controls.DeliverySmsSendingSettings.SmsTemplateEdit.TemplateModel;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.XmlSerialization;
using Brarovo.Framework.Xml;
using Brarovo.Front.Localization.Resources;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common.Helpers;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using RazorEngine.Templating;

using log4net;

namespace Brarovo.UI.Common.Controls.DeliverySmsSendingSettings.SmsTemplateEdit
{
    using Delivery = TemplateModel.Delivery;
    internal static class SmsTemplatePreviewData
    {
        private const string ResourcePrefix = "Brarovo.GuiCommon.Resources.Razor.";
        private const string ResourcePostfix = ".xml";
        private static readonly ILog Log = LogFactory.Instance.GetLogger(typeof(SmsTemplatePreviewData));
        /// <summary>
        /// Shared by all previews, so the compile cache in Engine.Razor is reused across dialog
        /// openings.
        /// </summary>
        private static readonly SmsRazorService razorService = new SmsRazorService();
        /// <summary>
        /// Matches "{$" followed by ASCII letters or digits and then "}"; for "{$Abc1}", group 1
        /// captures "Abc1". Other characters inside the braces prevent a match, and the text is
        /// then left as is.
        /// </summary>
        private static readonly Regex ResourceIdPattern = new Regex("{\\$([a-zA-Z\\d]+)}", RegexOptions.Compiled);
        /// <summary>
        /// Both cooking-started event types use the same sample file. An event type with no entry
        /// here makes CreateTestModel throw KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<DeliverySmsSendingEventType, string> eventTypeModelFiles = new Dictionary<DeliverySmsSendingEventType, string>
        {
            {DeliverySmsSendingEventType.DeliveryUnconfirmed, "UnconfirmedDelivery"},
            {DeliverySmsSendingEventType.DeliveryNew, "NewDelivery"},
            {DeliverySmsSendingEventType.DeliveryCookingStarted, "CookingStartedDelivery"},
            {DeliverySmsSendingEventType.DeliveryCookingCompleted, "CookingCompletedDelivery"},
            {DeliverySmsSendingEventType.DeliveryWaiting, "WaitingDelivery"},
            {DeliverySmsSendingEventType.DeliveryOnWay, "OnWayDelivery"},
            {DeliverySmsSendingEventType.DeliveryDelivered, "DeliveredDelivery"},
            {DeliverySmsSendingEventType.DeliveryClosed, "ClosedDelivery"},
            {DeliverySmsSendingEventType.DeliveryCancelled, "CancelledDelivery"},
            {DeliverySmsSendingEventType.DELAYED_COOKING_STARTED, "CookingStartedDelivery"}
        };

        public static Delivery CreateTestModel(DeliverySmsSendingEventType type)
        {
            return GetRazorPreviewData(eventTypeModelFiles[type]);
        }

        private static Delivery GetRazorPreviewData(string previewDataName)
        {
            if (previewDataName == null)
            {
                throw new ArgumentNullException("previewDataName");
            }

            // For NEW this gives the resource name
            // Brarovo.GuiCommon.Resources.Razor.NewDelivery.xml.
            var resourceName = String.Concat(ResourcePrefix, previewDataName, ResourcePostfix);

            // GetManifestResourceStream returns null for an unknown name, and that is turned into
            // an ArgumentException naming the full resource.
            using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            {
                if (stream == null)
                {
                    throw new ArgumentException(String.Format("Invalid preview data name: {0}", resourceName), "previewDataName");
                }

                // Placeholders are replaced in the parsed XML before deserialization, so the
                // Delivery only ever sees the localized text.
                var document = LocalizeXml(stream);

                var previewData = Serializer.Deserialize<Delivery>(document.OuterXml, true);
                return previewData;
            }
        }

        private static XmlDocument LocalizeXml(Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }

            using (var reader = new StreamReader(stream))
            {
                var originalXml = reader.ReadToEnd();
                var document = new XmlDocument();
                // Malformed resource XML makes LoadXml throw an XmlException, which propagates to
                // the caller.
                document.LoadXml(originalXml);

                foreach (XmlNode node in XmlHelper.GetAllDocumentNodes(document))
                {
                    LocalizeNodeIfNeeded(node);
                }

                return document;
            }
        }

        private static void LocalizeNodeIfNeeded(XmlNode node)
        {
            var nodeValue = node.Value;
            // Element nodes have a null Value, so only nodes that carry non-blank text reach the
            // matching step.
            if (String.IsNullOrWhiteSpace(nodeValue))
            {
                return;
            }

            // The matches come from the original string, so assigning node.Value inside the loop
            // does not change what is iterated. An id with no resource throws and stops loading
            // the sample data.
            foreach (Match match in ResourceIdPattern.Matches(nodeValue))
            {
                var resourceValue = SmsPreviewLocalResources.TryGetResource(match.Groups[1].Value);
                if (resourceValue == null)
                {
                    throw new InvalidOperationException(string.Format("Unknown resource name: {0}", nodeValue));
                }

                // Replaces the node's entire value, not only the matched span; "{$Abc1}" becomes
                // the resource text for "Abc1".
                node.Value = resourceValue;
            }
        }

        public static String GetPreviewMessageSafe(Delivery model, string template)
        {
            try
            {
                // Both calls hash the same text, so Run finds the template that Compile has just
                // cached.
                razorService.Compile<Delivery>(template);
                return razorService.Run(template, model);
            }
            catch (TemplateParsingException tpe)
            {
                // Parse errors report the line and column inside the template text.
                var warning = String.Format("Failed to parse template, line: {0}, column: {1}.", tpe.Line, tpe.Column);
                Log.Warn(warning);
                GuiUtil.ShowErrorMessage((IWin32Window)MainFormInstance.MainForm, warning, Resources.ErrorWhileTryCompileSmsTemplate);
            }
            catch (TemplateCompilationException tce)
            {
                var errorMsg = "Failed to compile template";

                // Only non-warning errors are listed, one per line. If every entry is a warning,
                // the message is just "Failed to compile template".
                if (tce.Errors.Any(error => !error.IsWarning))
                {
                    errorMsg += ", errors:" + String.Concat(tce.Errors.Where(error => !error.IsWarning).Select(error => Environment.NewLine + error));
                }


                Log.Warn(errorMsg);
                GuiUtil.ShowErrorMessage((IWin32Window)MainFormInstance.MainForm, errorMsg, Resources.ErrorWhileTryCompileSmsTemplate);
            }
            catch (Exception e)
            {
                Log.Warn(e);
                GuiUtil.ShowErrorMessage((IWin32Window)MainFormInstance.MainForm, e.ToString(), Resources.ErrorWhileTryCompileSmsTemplate);
            }

            // Reached only after an error has been logged and shown; callers treat null as a
            // failed render.
            return null;
        }
    }
}
