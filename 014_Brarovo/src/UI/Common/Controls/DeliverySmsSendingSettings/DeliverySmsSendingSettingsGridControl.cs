/*
 * A user control for editing how SMS messages are sent for delivery events: a grid with one row
 * per event holding a send flag and a template, plus the sending mode and push URL above it. The
 * constructor binds the shared model to the binding source, and LoadData must then run so the
 * controller refreshes its data and fills the model. Edits made through the check box or the
 * template editor change the model, and after each one the save buttons are recomputed from
 * allowEdit and model.IsChanged. Saving and closing go through the controller and the tab manager,
 * and each grid row is a DeliverySmsSendingSettingsListRecord built from a stored setting or from
 * defaults.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Attributes;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data.DataControllerImpl;
using Brarovo.Framework.Modules.Localization;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.EditRecords;
using Brarovo.UI.Common.Helpers;
using Brarovo.GuiCommon.Properties;
using Brarovo.Framework.Attributes.EntryPoints;

namespace Brarovo.UI.Common.Controls.DeliverySmsSendingSettings
{
    using TabManager = Brarovo.Framework.UI.Common.TabManager;
	/// <summary>
    /// Delivery sms grid.
    /// </summary>
	public partial class DeliverySmsSendingSettingsGridControl : XtraUserControl, ICheckForClose
	{
		#region Fields

        private readonly DeliverySmsSendingSettingsModel model;
	    private readonly DeliverySmsSendingSettingsController controller;
        /// <summary>
        /// Read once, when the control is built: while replication is configured, the check box,
        /// the edit menu item and both save buttons stay disabled whatever the model's state.
        /// </summary>
        private readonly bool allowEdit = !CompanySetup.IsReplicationConfigured;

		#endregion
		
		#region Constructor
		
		public DeliverySmsSendingSettingsGridControl([NotNull] DeliverySmsSendingSettingsController controller, DeliverySmsSendingSettingsModel model)
		{
			InitializeComponent();
            this.model = model;
		    this.controller = controller;

            // Replaces the design-time type as the data source, so every binding set up in
            // InitializeComponent now reads and writes this model instance.
            bindingSource.DataSource = model;

            // Sets an information icon, not an error, on the read-only check box, so the text
            // about what can be inserted into a template shows as its tooltip.
            macroSubstitutionInfoProvider.SetError( checkEditMacrosubstitutionInfoHelper, Resources.CanInsertDeliveryDataInSmsTemplate, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information);
            comboBoxSendingType.Properties.Items.AddRange(DeliverySmsSendingMode.VALUES);
		}
		
		#endregion

        /// <summary>
        /// Call after construction and before editing: until InitModel runs, the model holds no
        /// rows to bind.
        /// </summary>
        public void LoadData()
        {
            controller.UpdateRepository();
            InitView();
        }

        private void SetSaveButtonsEnableStatus()
        {
            // Also set here, not only by the designer binding to IsChanged, so that allowEdit can
            // keep both buttons off.
            buttonSave.Enabled = allowEdit && model.IsChanged;
            buttonSaveClose.Enabled = allowEdit && model.IsChanged;
        }

        private void InitView()
        {
            // Grid updates are held while the controller fills the model, so the view refreshes
            // once at the end.
            gridViewDeliverySmsSendingSettings.BeginDataUpdate();
            controller.InitModel(model);
            gridViewDeliverySmsSendingSettings.EndDataUpdate();
            SetSaveButtonsEnableStatus();

            // Enabled and ReadOnly are set together so the check box can neither be focused nor
            // toggled when editing is not allowed.
            repositoryItemSendSms.Enabled = allowEdit;
            repositoryItemSendSms.ReadOnly = !allowEdit;
            brarovoGridDeliverySmsSendingSettings.ShowEditMenuItem = allowEdit;
        }

		/// <summary>
		/// Closes a grid control tab
		/// </summary>
		private static void CloseGridControl()
		{
			TabManager.INSTANCE.DeleteCurrentTab();
		}

        public bool CheckForClose()
        {
            // Returns true at once when nothing changed; otherwise the user is asked about unsaved
            // data, and only a Yes answer lets the tab close.
            return this.InvokeIfNeeded(() => !model.IsChanged || GuiUtil.ContinueWithUnsavedData(this) == DialogResult.Yes);
        }

		/// <summary>
		/// Reached from both the grid's context action and a double-click on the grid.
		/// </summary>
		private void EditSelectedRecord()
		{
			var selectedRecord = gridViewDeliverySmsSendingSettings.GetFocusedRow<DeliverySmsSendingSettingsListRecord>();
		    // Throws rather than returning quietly when no row has focus.
		    if (selectedRecord == null)
			    throw new InvalidOperationException("Row must be selected");

		    controller.EditSmsTemplate(selectedRecord);
            // Runs after the template edit because that edit may have changed the model.
            SetSaveButtonsEnableStatus();
		}

		#region Event handling

		private void editSmsTemplate_OnClick(object sender, EventArgs eventArgs)
		{
		    EditSelectedRecord();
		}

		/// <summary>
		/// The save result is ignored here, and the button state follows whatever IsChanged is
		/// after Save.
		/// </summary>
		private void buttonSave_Click(object sender, EventArgs e)
		{
		    controller.Save(model);
		    SetSaveButtonsEnableStatus();
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			CloseGridControl();
		}

		private void buttonSaveClose_Click(object sender, EventArgs e)
		{
            // The tab closes only when Save reports success, so a failed save leaves the editor
            // open with its changes.
            if (controller.Save(model).Succeed)
			    CloseGridControl();
		}

        private void repositoryItemSendSms_EditValueChanged(object sender, EventArgs e)
        {
            // Commits the check box value to the row record right away; without it the value stays
            // in the editor until the cell loses focus, and IsChanged would not yet reflect the
            // click.
            gridViewDeliverySmsSendingSettings.PostEditor();
            SetSaveButtonsEnableStatus();
        }

		#endregion
	}

    /// <summary>
    /// A grid row for one event type, holding a copy of the send flag and template from its stored
    /// setting, or defaults when there is none.
    /// </summary>
    public class DeliverySmsSendingSettingsListRecord : EditRecord
    {
        /// <summary>
        /// Both lookup tables cover the same ten event types; any other value makes the constructor
        /// throw ArgumentException.
        /// </summary>
        private readonly static Dictionary<DeliverySmsSendingEventType, string> eventTypeNames = new Dictionary<DeliverySmsSendingEventType, string>
        {
            {DeliverySmsSendingEventType.DeliveryUnconfirmed, Resources.SmsEvent_DeliveryUnconfirmed},
            {DeliverySmsSendingEventType.DeliveryNew, Resources.SmsEvent_DeliveryNew},
            {DeliverySmsSendingEventType.DeliveryCookingStarted, Resources.SmsEvent_DeliveryCookingStarted},
            {DeliverySmsSendingEventType.DeliveryCookingCompleted, Resources.SmsEvent_DeliveryCookingCompleted},
            {DeliverySmsSendingEventType.DeliveryWaiting, Resources.SmsEvent_DeliveryWaiting},
            {DeliverySmsSendingEventType.DeliveryOnWay, Resources.SmsEvent_DeliveryOnWay},
            {DeliverySmsSendingEventType.DeliveryDelivered, Resources.SmsEvent_DeliveryDelivered},
            {DeliverySmsSendingEventType.DeliveryClosed, Resources.SmsEvent_DeliveryClosed},
            {DeliverySmsSendingEventType.DeliveryCancelled, Resources.SmsEvent_DeliveryCancelled},
            {DeliverySmsSendingEventType.OrderSumWasChanged, Resources.SmsEvent_OrderSumWasChanged}
        };

        private readonly static Dictionary<DeliverySmsSendingEventType, string> defaultTemplates = new Dictionary<DeliverySmsSendingEventType, string>
        {
            {DeliverySmsSendingEventType.DeliveryUnconfirmed, Resources.SmsDefaultTemplate_DeliveryUnconfirmed},
            {DeliverySmsSendingEventType.DeliveryNew, Resources.SmsDefaultTemplate_DeliveryNew},
            {DeliverySmsSendingEventType.DeliveryCookingStarted, Resources.SmsDefaultTemplate_DeliveryCookingStarted},
            {DeliverySmsSendingEventType.DeliveryCookingCompleted, Resources.SmsDefaultTemplate_DeliveryCookingCompleted},
            {DeliverySmsSendingEventType.DeliveryWaiting, Resources.SmsDefaultTemplate_DeliveryWaiting},
            {DeliverySmsSendingEventType.DeliveryOnWay, Resources.SmsDefaultTemplate_DeliveryOnWay},
            {DeliverySmsSendingEventType.DeliveryDelivered, Resources.SmsDefaultTemplate_DeliveryDelivered},
            {DeliverySmsSendingEventType.DeliveryClosed, Resources.SmsDefaultTemplate_DeliveryClosed},
            {DeliverySmsSendingEventType.DeliveryCancelled, Resources.SmsDefaultTemplate_DeliveryCancelled},
            {DeliverySmsSendingEventType.OrderSumWasChanged, Resources.SmsDefaultTemplate_OrderSumWasChanged}
        };

        internal DeliverySmsSendingSettingsListRecord(DeliverySmsSendingEventType eventType, DeliverySmsSendingSetting source)
        {
            Source = source;
            EventType = eventType;
            Event = GetEventNameBySettingType(eventType);

            // With no stored setting the row starts with SMS off and the localized default
            // template, so a new row's text is never empty.
            if (source != null)
            {
                sendSms = source.SendSms;
                template = source.Template;
            }
            else
            {
                sendSms = false;
                template = GetDefaultTemplate(eventType);
            }
        }

        #region Fields

        /// <summary>
        /// Null when the row was built without a stored setting.
        /// </summary>
        public DeliverySmsSendingSetting Source { get; private set; }

        public DeliverySmsSendingEventType EventType { get; set; }

        public string Event { get; private set; }

        private bool sendSms;
        public bool SendSms
        {
            get { return sendSms; }
            set
            {
                sendSms = value;
                // Raised on each assignment, even when the value is the same.
                Changed("SendSms");
            }
        }

        private string template;
        public string Template
        {
            get { return template; }
            set
            {
                template = value;
                Changed("Template");
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Throws for an event type missing from the table instead of returning null.
        /// </summary>
        private static string GetDefaultTemplate(DeliverySmsSendingEventType eventType)
        {
            string template;
            if (!defaultTemplates.TryGetValue(eventType, out template))
                throw new ArgumentException(String.Format("Unexpected DeliverySmsSendingEventType: {0}", eventType));
            return template;
        }

        private static string GetEventNameBySettingType(DeliverySmsSendingEventType eventType)
        {
            string str;
            if (!eventTypeNames.TryGetValue(eventType, out str))
                throw new ArgumentException(String.Format("Unexpected DeliverySmsSendingEventType: {0}", eventType));
            return str;
        }

		#endregion

		#region Validation

        /// <summary>
        /// Check updated property data
        /// </summary>
        public override void GetPropertyError(string propertyName, DevExpress.XtraEditors.DXErrorProvider.ErrorInfo info)
        {
            // The error is attached to the Event property, so it shows on the read-only Event
            // column, and it is only checked while SendSms is on.
            if ("Event" == propertyName && SendSms)
            {
                if (string.IsNullOrWhiteSpace(Template))
                {
                    info.ErrorText = Resources.DeliverySmsTemplateCanNotBeEmpty;
                    info.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
                    // The early return makes the critical empty-template error win over the
                    // information notice below.
                    return;
                }

                // For these three events a row that is sending gets only an information notice,
                // which does not block anything.
                if (EventType.In(DeliverySmsSendingEventType.DeliveryOnWay, DeliverySmsSendingEventType.DeliveryDelivered, DeliverySmsSendingEventType.DeliveryWaiting) )
                {
                    info.ErrorText = Resources.SmsSelfServiceStatusWarning;
                    info.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information;
                }
            }
        }

        #endregion Validation
    }
}
