using System;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Front.Localization;

namespace Brarovo.Configuration.Restaurant {
	/// <summary>
	/// Класс, представляющий страницу "Аккаунты посетителей" в настройках заведения.
	/// </summary>
	public partial class CustomerSettingsCtrl : UserControl {
		/// <summary>
		/// Ассоциировать значение типа обмена с описанием.
		/// </summary>
		private readonly System.Collections.Generic.IDictionary<CustomerDataTransferType, string> transferTypeDescriptions = new System.Collections.Generic.Dictionary<CustomerDataTransferType, string> {
			{ CustomerDataTransferType.SEND, Properties.Resources.CustomerTransferTypeSendDescription  },
			{ CustomerDataTransferType.NOT_SEND, Properties.Resources.CustomerTransferTypeNotSendDescription },
			{ CustomerDataTransferType.SEND_N_REQUEST, Properties.Resources.CustomerTransferTypeSendRequestDescription}
		};

		#region Model

		/// <summary>
		/// Модель редактирования.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public CustomerSettingsModel CustomerSettingsModel { get; private set; } = new CustomerSettingsModel();

		#endregion

		#region Constructors

		/// <summary>
		/// Конструктор.
		/// </summary>
		public CustomerSettingsCtrl() {
			InitializeComponent();
			// At design time only the designer layout is built, without localisation or the list
			// source.
			if (VsHelper.IsDesigntime) {
				return;
			}
			// The group caption from resources is a format string; its {0} placeholder receives
			// the front application name.
			groupControlCustomerTransfer.Text = string.Format(groupControlCustomerTransfer.Text, FrontLocalization.FRONT_APP_NAME);
			comboCustomerTransferType.Source = CustomerDataTransferType.VALUES;
		}

		#endregion

		#region public methods

		/// <summary>
		/// Возникает, когда значение в редакторе было изменено.
		/// </summary>
		public event EventHandler EditValueChanged;

		/// <summary>
		/// Обновить модель для редактирования.
		/// </summary>
		/// <param name="model">Модель для редактирования аккаунтов посетителей.</param>
		public void UpdateModel(CustomerSettingsModel model) {
			CustomerSettingsModel = model;
			ModelToUi();
		}

		#endregion

		#region private methods

		/// <summary>
		/// Установка значений компонентов в соответствии с моделью.
		/// </summary>
		private void ModelToUi() {
			if (CompanySetup.IsChainOrStandaloneRms) {
				spinEditConsentPeriod.Enabled = checkEditRequestPersonalDataConsent.Checked;
				comboCustomerTransferType.Enabled = checkEditRequestPersonalDataConsent.Checked;
				// This runs before the checkbox is loaded below, so the enable state uses the
				// previous checkbox value; line 88 then overwrites this forced SEND with the
				// model's value.
				if (!CustomerSettingsModel.RequestPersonalDataConsent) {
					comboCustomerTransferType.EditValue = CustomerDataTransferType.SEND;
				}
			} else {
				// Outside chain or standalone setups the validity row is hidden and the transfer
				// type stays read-only.
				tableLayoutValidity.Visible = false;
				comboCustomerTransferType.Enabled = false;
			}
			// Setting these editors raises their change handlers, which write back into the model
			// and raise EditValueChanged, so loading a model also fires change notifications.
			checkEditRequestPersonalDataConsent.Checked = CustomerSettingsModel.RequestPersonalDataConsent;
			spinEditConsentPeriod.Value = CustomerSettingsModel.ConsentPeriodInDays;
			checkEditConsentToAll.Checked = CustomerSettingsModel.ConsentToAllByDefault;
			// A null transfer type in the model reaches the combo handler, which throws
			// ArgumentNullException.
			comboCustomerTransferType.EditValue = CustomerSettingsModel.CustomerDataTransferType;
		}

		/// <summary>
		/// Поднимает событие <see cref="EditValueChanged"/>, если оно было установлено.
		/// </summary>
		private void RaiseEditValueChangedEvent() {
			EditValueChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Нажатие на чекбокс RequestPersonalDataConsent.
		/// </summary>
		private void CheckEditRequestPersonalDataConsent_CheckedChanged(object sender, EventArgs e) {
			CustomerSettingsModel.RequestPersonalDataConsent = checkEditRequestPersonalDataConsent.Checked;
			spinEditConsentPeriod.Enabled = checkEditRequestPersonalDataConsent.Checked;
			comboCustomerTransferType.Enabled = CompanySetup.IsChainOrStandaloneRms && checkEditRequestPersonalDataConsent.Checked;
			// Turning consent requests off forces the SEND transfer type, which in turn updates
			// the model through the combo handler.
			if (!CustomerSettingsModel.RequestPersonalDataConsent) {
				comboCustomerTransferType.EditValue = CustomerDataTransferType.SEND;
			}
			RaiseEditValueChangedEvent();
		}

		/// <summary>
		/// Выбор периода действия согласия.
		/// </summary>
		private void SpinEditConsentPeriod_ValueChanged(object sender, EventArgs e) {
			// The spin edit is limited to whole numbers from 1 to 99999, so the cast loses
			// nothing.
			CustomerSettingsModel.ConsentPeriodInDays = (int)spinEditConsentPeriod.Value;
			RaiseEditValueChangedEvent();
		}

		/// <summary>
		/// Нажатие на чекбокс ConsentToAllByDefault.
		/// </summary>
		private void CheckEditProvideAndReceive_CheckedChanged(object sender, EventArgs e) {
			CustomerSettingsModel.ConsentToAllByDefault = checkEditConsentToAll.Checked;
			RaiseEditValueChangedEvent();
		}

		/// <summary>
		/// Выбор значения типа обмена.
		/// </summary>
		private void ComboCustomerTransferType_SelectedValueChanged(object sender, EventArgs e) {
			// Values not of type CustomerDataTransferType, or an empty selection, become null here
			// and throw below.
			var value = comboCustomerTransferType.EditValue as CustomerDataTransferType;
			CustomerSettingsModel.CustomerDataTransferType = value ?? throw new ArgumentNullException();
			// The indexer throws KeyNotFoundException for any value missing from
			// transferTypeDescriptions, so a new transfer type needs an entry there.
			labelTransferTypeDescription.Text = transferTypeDescriptions[value];
			RaiseEditValueChangedEvent();
		}

		/// <summary>
		/// Изменение размеров GroupControl<see cref="groupControlAccounts"/>.
		/// </summary>
		private void GroupControlAccounts_SizeChanged(object sender, EventArgs e) {
			// Labels set to word wrap need an explicit width, so they follow the group width on
			// resize.
			labelAdditionalSettingText.Width = groupControlAccounts.Width;
			labelTransferTypeDescription.Width = tableLayoutPanelCustomerTransfer.Size.Width;
		}

		#endregion
	}
}
