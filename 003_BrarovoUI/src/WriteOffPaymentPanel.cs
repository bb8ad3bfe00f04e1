/*
 * Edits a write-off payment type. SetData fills the controls from an existing WriteoffPaymentType,
 * or uses defaults when the type is null or of another kind. GetPaymentTypes writes the control
 * values back into the type, creating a new one when none is passed in. The document-type combo
 * holds localized names, and docTypes maps them back to DocumentType values. Its change handler
 * enables the cooking-place combo only for document types other than write-off. GetPaymentTypes
 * expects SetData to have selected a document type first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Brarovo.Common.Extensions;
using Brarovo.Common.Localization;
using Brarovo.Data;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;

namespace Brarovo.UI
{
	public partial class WriteOffPaymentPanel : DevExpress.XtraEditors.XtraUserControl, IPaymentTypePanel
	{
		public WriteOffPaymentPanel()
		{
			// At design time the constructor returns before InitializeComponent, so the controls
			// and docTypes are never created.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
				return;
			InitializeComponent();
			
			// Keys are localized display names, so the combo can show plain text and
			// GetPaymentTypes can look the enum back up; the initializer throws if two local names
			// coincide.
			docTypes = new Dictionary<string, DocumentType>
				{
					{ DocumentType.WRITEOFF_DOCUMENT.GetLocalName(), DocumentType.WRITEOFF_DOCUMENT },
					{ DocumentType.PRODUCTION_DOCUMENT.GetLocalName(), DocumentType.PRODUCTION_DOCUMENT },
					{ DocumentType.INTERNAL_TRANSFER.GetLocalName(), DocumentType.INTERNAL_TRANSFER }
				};

			// The resource texts of these two controls are used as format strings and filled at
			// runtime.
			labelControl3.Text = string.Format(labelControl3.Text, CurrencyHelper.GetGenetiveOne());
            ceComment.Text = String.Format(ceComment.Text, "braratroFront");
		}  
        /// <summary>
        /// Sentinel for "no authorization" with a null type; GetPaymentTypes recognizes it by
        /// reference.
        /// </summary>
        readonly PaymentAuthorizationItem nonAuthorization = new PaymentAuthorizationItem(null, Properties.Resources.WriteOffPaymentPanelNo);

        public PaymentMethod DefaultPaymentMethod
        {
            get
            {
                return null;
            }
        }

        public void SetData(PaymentType type, PaymentTypeForm parent)
        {
            WriteoffPaymentType writeoff = type as WriteoffPaymentType;
            rcAccount.Properties.DataModel = UI.Common.BrarovoCompletionModels.INSTANCE.CreateAccountWithoutStores();
            // The default account applies unless the stored type carries its own account.
            rcAccount.EditValue = CafeSetup.INSTANCE.ChartOfAccounts.EmployeesFreeFood;
            if (writeoff != null && writeoff.Account!=null)
                rcAccount.EditValue = writeoff.Account;
            cbAuthType.Properties.Items.Clear();
            cbAuthType.Properties.Items.Add(nonAuthorization);
            foreach (PaymentAuthorizationType authType in PaymentAuthorizationType.VALUES)
            {
                cbAuthType.Properties.Items.Add(new PaymentAuthorizationItem(authType, authType.GetLocalName()));
                // The item just added is the last in the list, so a match selects it by index
                // Count - 1.
                if (writeoff!=null && writeoff.Authorization != null && writeoff.Authorization == authType)
                    cbAuthType.EditValue = cbAuthType.Properties.Items[cbAuthType.Properties.Items.Count - 1];
            }
            // Falls back to the sentinel when no stored authorization matched.
            if(cbAuthType.EditValue==null)
                cbAuthType.EditValue = nonAuthorization;
            if (writeoff != null && writeoff.Limit.HasValue)
            {
                ceLimit.Checked = true;
                teLimit.Text = writeoff.Limit.Value.ToString();
            }
            else
                ceLimit.Checked = false;
            // Both flags start enabled and checked, and are overwritten only when an existing
            // write-off type is given.
            ceComment.Enabled = true;
            ceMenagerAuth.Enabled = true;
            ceMenagerAuth.Checked = true;
            ceComment.Checked = true;
            if (writeoff != null)
            {
                ceMenagerAuth.Checked = writeoff.IsAuthRequired.GetValueOrFakeDefault();
                ceComment.Checked = writeoff.IsReasonRequired.GetValueOrFakeDefault();
            }

            comboBoxEditDocTypes.Properties.Items.Clear();
            foreach (string key in docTypes.Keys)
                comboBoxEditDocTypes.Properties.Items.Add(key);
            // Changing this selection can run comboBoxEditDocType_SelectedValueChanged, so the
            // cooking-place list is refilled and its selection set only afterwards, leaving the
            // stored value in place.
            if (writeoff?.DocumentType != null)
                comboBoxEditDocTypes.SelectedItem = writeoff.DocumentType.GetLocalName();
            else
                comboBoxEditDocTypes.SelectedItem = DocumentType.WRITEOFF_DOCUMENT.GetLocalName();

            // Items are cleared first, so calling SetData again on the same panel
            // does not repeat the cooking places in the list.
            comboBoxEditCookingPlaces.Properties.Items.Clear();
            comboBoxEditCookingPlaces.Properties.Items.AddRange(EntityManager.INSTANCE.GetAllNotDeleted<CookingPlaceType>());
            comboBoxEditCookingPlaces.SelectedItem = writeoff?.CookingPlaceType;
        }

        private readonly Dictionary<string, DocumentType> docTypes;

        public string GetPaymentTypes(ref PaymentType type, ref PaymentType typeForDiscount)
        {
            // A new type starts with an empty name and a fresh Guid, in the write-off group with
            // internal processing.
            if (type == null)
                type = new WriteoffPaymentType(Guid.NewGuid(), new LocalizableValue(String.Empty), false, null, false, PaymentGroup.WRITEOFF, PaymentProcessingType.INTERNAL, "");
            WriteoffPaymentType writeoff = type as WriteoffPaymentType;
            // A null account leaves any account already on the type unchanged.
            if (rcAccount.EditValue != null)
                writeoff.Account = rcAccount.EditValue as Account;
            PaymentAuthorizationItem authItem = cbAuthType.EditValue as PaymentAuthorizationItem;
            if (authItem == null || authItem == nonAuthorization)
                writeoff.Authorization = null;
            else
                writeoff.Authorization = authItem.Type;
            // Cleared first so that an unchecked box removes the limit; on a parse failure such as
            // "12a", the error text is returned while Account and Authorization are already
            // written and the later fields are not.
            writeoff.Limit = null;
            if (ceLimit.Checked)
            {
                int limit;
                if (int.TryParse(teLimit.Text, out limit))
                    writeoff.Limit = limit;
                else return Properties.Resources.WriteOffPaymentPanelLimitWrongFormat;
            }

            writeoff.IsReasonRequired = ceComment.Checked;
            writeoff.IsAuthRequired = ceMenagerAuth.Checked;
            // Null when no cooking place is selected.
            writeoff.DocumentType = docTypes[(string)comboBoxEditDocTypes.SelectedItem];
            writeoff.CookingPlaceType = (CookingPlaceType)comboBoxEditCookingPlaces.SelectedItem;

            writeoff.PaymentMethod = DefaultPaymentMethod;
            // An empty string signals success to the caller; any other value is an error message.
            return string.Empty;
        }

        public void HidePanel(PaymentTypeForm parent) { }

        private void ceLimit_CheckedChanged(object sender, EventArgs e)
        {
            teLimit.Enabled = ceLimit.Checked;
        }

        private void comboBoxEditDocType_SelectedValueChanged(object sender, EventArgs e)
        {
            // Choosing a production or transfer document with three cooking places loaded enables
            // the combo and selects index 0; choosing write-off disables it and clears the
            // selection.
            comboBoxEditCookingPlaces.Enabled = (string)comboBoxEditDocTypes.SelectedItem != DocumentType.WRITEOFF_DOCUMENT.GetLocalName();

            if (comboBoxEditCookingPlaces.Enabled && comboBoxEditCookingPlaces.Properties.Items.Count > 0)
            {
                comboBoxEditCookingPlaces.SelectedIndex = 0;
                return;
            }

            comboBoxEditCookingPlaces.SelectedIndex = -1;
        }
	}

    /// <summary>
    /// Pairs an authorization type with its display name; ToString supplies the text the combo
    /// shows.
    /// </summary>
    public class PaymentAuthorizationItem
    {
        PaymentAuthorizationType type;
        string name;

        public PaymentAuthorizationItem(PaymentAuthorizationType type, string name)
        {
            this.type = type;
            this.name = name;
        }

        public PaymentAuthorizationType Type
        {
            get { return type; }
        }

        public override string ToString()
        {
            return name;
        }
    }
}
