/*
 * A settings panel that loads an InvoiceSettings object into five check boxes and a
 * distribution-algorithm combo box, and writes the editor states back into that same object on
 * request. Edits are reported outward through events: the invoice-required box has its own event,
 * the other four boxes share EditValueChanged, and the combo box forwards both its changing and
 * changed notifications.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brarovo.Data;

namespace Brarovo.Configuration {

	public partial class InvoiceSettingsCtrl : UserControl {

		public event EventHandler EditValueChanged;

		public event EventHandler IncomingInvoiceIsInvoiceRequiredChanged;

		public event EventHandler DefaultDistributionAlgorithmChanged;

		public event EventHandler<ChangingEventArgs> DefaultDistributionAlgorithmChanging;

		#region Private variables

		InvoiceSettings invSettings = new InvoiceSettings();

		#endregion

		#region Public interface

		#region Methods

		/// <summary>
		/// The combo items can only be added after InitializeComponent has created the combo box.
		/// </summary>
		public InvoiceSettingsCtrl() {
			InitializeComponent();
			comboBoxDefaultDistributionAlgorithm.Properties.Items.AddRange(DistributionAlgorithmType.VALUES.ToList());
		}

		#endregion

		#region Properties

		public InvoiceSettings InvSettings {
			get {
				return UpdateSettings();
			}
			// A null value is ignored, so the previous settings object and the editor states stay
			// as they were.
			set {
				if (value == null) return;
				// The caller's instance is kept and not copied, so a later UpdateSettings call
				// changes that same object.
				invSettings = value;

				checkEditSubstituteSalePrices.Checked = invSettings.UseSalePrices;
				checkEditSubstituteLastDate.Checked = invSettings.UseLastDate;
				checkEditSubstituteLastStore.Checked = invSettings.UseLastStore;
				checkEditUseSupplierProducts.Checked = invSettings.UseSupplierProducts;
				checkEditIncomingInvoiceIsInvoiceRequired.Checked = invSettings.IncomingInvoiceIsInvoiceRequired;
				comboBoxDefaultDistributionAlgorithm.EditValue = invSettings.DefaultDistributionAlgorithm;
			}
		}

		/// <summary>
		/// This copies each editor's state into the held object and returns that object. If the
		/// combo value is not a DistributionAlgorithmType, the algorithm becomes null.
		/// </summary>
		public InvoiceSettings UpdateSettings() {
			invSettings.UseSalePrices = checkEditSubstituteSalePrices.Checked;
			invSettings.UseLastDate = checkEditSubstituteLastDate.Checked;
			invSettings.UseLastStore = checkEditSubstituteLastStore.Checked;
			invSettings.UseSupplierProducts = checkEditUseSupplierProducts.Checked;
			invSettings.IncomingInvoiceIsInvoiceRequired = checkEditIncomingInvoiceIsInvoiceRequired.Checked;
			invSettings.DefaultDistributionAlgorithm = comboBoxDefaultDistributionAlgorithm.EditValue as DistributionAlgorithmType;

			return invSettings;
		}

		#endregion

		#endregion

		#region Private methods

		private void RaiseEditValueChangedEvent() {
			if (EditValueChanged != null) {
				EditValueChanged(this, null);
			}
		}

		private void RaiseIncomingInvoiceIsInvoiceRequiredChanged() {
			if (IncomingInvoiceIsInvoiceRequiredChanged != null) {
				IncomingInvoiceIsInvoiceRequiredChanged(this, EventArgs.Empty);
			}
		}

		private void RaiseDefaultDistributionAlgorithmChanging(ChangingEventArgs e) {
			if (DefaultDistributionAlgorithmChanging != null) {
				DefaultDistributionAlgorithmChanging(this, e);
			}
		}

		private void RaiseDefaultDistributionAlgorithmChanged() {
			if (DefaultDistributionAlgorithmChanged != null) {
				DefaultDistributionAlgorithmChanged(this, EventArgs.Empty);
			}
		}

		#endregion

		#region Event handlers

		/// <summary>
		/// The four substitution and supplier boxes share EditValueChanged, while the
		/// invoice-required box raises only its own event.
		/// </summary>
		private void check_CheckedChanged(object sender, EventArgs e) {
			if (sender == checkEditIncomingInvoiceIsInvoiceRequired) {
				RaiseIncomingInvoiceIsInvoiceRequiredChanged();
			} else {
				RaiseEditValueChangedEvent();
			}
		}

		/// <summary>
		/// The same ChangingEventArgs is passed on, so a subscriber that sets Cancel stops the
		/// combo value from changing.
		/// </summary>
		private void comboBoxDefaultDistributionAlgorithm_EditValueChanging(object sender, ChangingEventArgs e) {
			RaiseDefaultDistributionAlgorithmChanging(e);
		}

		private void comboBoxDefaultDistributionAlgorithm_EditValueChanged(object sender, EventArgs e) {
			RaiseDefaultDistributionAlgorithmChanged();
		}

	    #endregion
	}
}
