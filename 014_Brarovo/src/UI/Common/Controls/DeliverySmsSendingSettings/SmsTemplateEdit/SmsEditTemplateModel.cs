/*
 * Edit state for a single SMS template dialog. The constructor copies the template text, event
 * name, event type and send flag from a list record. Template and PreviewData are notifying
 * properties for two-way binding, and the other values are read-only. Validation rejects a blank
 * template only when that record is set to send SMS.
 */
using System;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common.EditRecords;

namespace Brarovo.UI.Common.Controls.DeliverySmsSendingSettings.SmsTemplateEdit
{
    internal class SmsEditTemplateModel : EditRecord
    {
        private string template;
        /// <summary>
        /// Readonly copies taken once in the constructor; later edits to the source record are not
        /// seen here.
        /// </summary>
        private readonly string templateName;
        private string previewData;
        private readonly DeliverySmsSendingEventType eventType;
        private readonly bool sendSms;

        public SmsEditTemplateModel(DeliverySmsSendingSettingsListRecord sourceRecord)
        {
            // A null record is rejected before any of its members are read.
            if (sourceRecord == null)
            {
                throw new ArgumentNullException("sourceRecord");
            }

            // Assigned through the property so Changed fires. Edits made in the dialog stay in
            // this model and are not written back to sourceRecord.
            Template = sourceRecord.Template.NormalizeNewLines();
            templateName = sourceRecord.Event;
            eventType = sourceRecord.EventType;
            sendSms = sourceRecord.SendSms;
        }

        public string Template
        {
            get
            {
                return template;
            }
            set
            {
                template = value;
                Changed("Template");
            }
        }

        public string TemplateName
        {
            get
            {
                return templateName;
            }
        }

        public string PreviewData
        {
            get
            {
                return previewData;
            }
            set
            {
                previewData = value;
                Changed("PreviewData");
            }
        }

        public DeliverySmsSendingEventType EventType
        {
            get
            {
                return eventType;
            }
        }

        /// <summary>
        /// Example: a template of "   " with sendSms false passes, while the same text with sendSms
        /// true gets a Critical error and the resource message.
        /// </summary>
        public override void GetPropertyError(string propertyName, ErrorInfo info)
        {
            if ("Template" == propertyName && string.IsNullOrWhiteSpace(Template) && sendSms)
            {
                info.ErrorText = Resources.DeliverySmsTemplateCanNotBeEmpty;
                info.ErrorType = ErrorType.Critical;
                return;
            }
        }
    }
}
