/*
 * Holds the editable state of the delivery SMS settings screen: a bindable list of per-event
 * records, a sending mode and a push URL. Validation errors for these values are reported through
 * GetPropertyError. Each setter raises Changed so that bound controls and validation read the
 * value again. An edit inside a list item is reported as a change of the ListRecords property, and
 * that triggers validation of every record through ValidateRecords.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Data;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common.EditRecords;
using Brarovo.UI.Validation;

namespace Brarovo.UI.Common.Controls.DeliverySmsSendingSettings
{
    public sealed class DeliverySmsSendingSettingsModel : EditRecord
    {
        /// <summary>
        /// Created once and never replaced, so the ListChanged subscription made in the constructor
        /// stays valid for the model's lifetime; callers change its contents rather than swapping
        /// the list.
        /// </summary>
        private readonly BindingList<DeliverySmsSendingSettingsListRecord> listRecords =
            new BindingList<DeliverySmsSendingSettingsListRecord>();

        private string pushUrl;

        private DeliverySmsSendingMode sendingMode;

        public DeliverySmsSendingSettingsModel()
        {
            // Subscribed once here; the handler forwards only item edits, not additions or
            // removals.
            listRecords.ListChanged += listRecords_ListChanged;
        }

        public BindingList<DeliverySmsSendingSettingsListRecord> ListRecords
        {
            get
            {
                return listRecords;
            }
        }

        public DeliverySmsSendingMode SendingMode
        {
            get
            {
                return sendingMode;
            }
            set
            {
                sendingMode = value;
                // PushUrl and SendSmsOnly are raised too because the PushUrl error depends on the
                // mode and SendSmsOnly is computed from it; without these calls their validation
                // and bindings would show stale values.
                Changed("SendingMode");
                Changed("PushUrl");
                Changed("SendSmsOnly");
            }
        }

        public bool SendSmsOnly
        {
            get
            {
                return SendingMode == DeliverySmsSendingMode.SMS_ONLY;
            }
        }

        public string PushUrl
        {
            get
            {
                return pushUrl;
            }
            set
            {
                pushUrl = value;
                Changed("PushUrl");
            }
        }

        /// <summary>
        /// The two checks use different property names, so at most one applies per call; when
        /// neither finds a problem, info is left unchanged. Example: mode SMS_ONLY with an empty
        /// PushUrl gives no error, while any other mode with "   " gives a Critical error.
        /// </summary>
        public override void GetPropertyError(string propertyName, ErrorInfo info)
        {
            if ("ListRecords" == propertyName)
            {
                var errorInfo = ListRecords.ValidateRecords();
                if (errorInfo.HasError())
                {
                    info.ErrorType = errorInfo.ErrorType;
                    info.ErrorText = errorInfo.ErrorText;
                }
            }

            if ("PushUrl" == propertyName &&
                SendingMode != DeliverySmsSendingMode.SMS_ONLY &&
                String.IsNullOrWhiteSpace(PushUrl))
            {
                info.ErrorType = ErrorType.Critical;
                info.ErrorText = Resources.SmsPushUrlMustBeSet;
            }
        }

        private void listRecords_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Additions, removals and resets return early, so only an edit of an existing record's
            // values marks ListRecords as changed and re-runs its validation.
            if (e.ListChangedType != ListChangedType.ItemChanged)
                return;

            Changed("ListRecords");
        }
    }
}
