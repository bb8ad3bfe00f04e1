/*
 * Holds customer personal-data settings and builds them from a corporation's personal data
 * processing settings.
 */
using Brarovo.BackApi.Core;
using Brarovo.Data;

namespace Brarovo.Configuration
{
	public class CustomerSettingsModel
	{
		public bool RequestPersonalDataConsent { set; get; }
		public bool ReceivesNotifications { set; get; }
		public int ConsentPeriodInDays { set; get; }
		public bool ConsentToAllByDefault { set; get; }
		public CustomerDataTransferType CustomerDataTransferType { get; set; }

		#region Public

		/// <summary>
		/// Copies four of the five properties from corporation.PersonalDataProcessingSettings.
		/// ReceivesNotifications is not set and stays false. Both the corporation and its settings
		/// are dereferenced, so neither may be null.
		/// </summary>
		public static CustomerSettingsModel ConvertCorporationToModel(Corporation corporation)
		{
			return new CustomerSettingsModel
				{
					RequestPersonalDataConsent = corporation.PersonalDataProcessingSettings.IsPdpConsentRequired,
					ConsentPeriodInDays = corporation.PersonalDataProcessingSettings.ConsentPeriodDays,
					ConsentToAllByDefault = corporation.PersonalDataProcessingSettings.NewCustomersConsentToAllByDefault,
					CustomerDataTransferType = corporation.PersonalDataProcessingSettings.CustomerDataTransferType
				};
		}

		#endregion
	}
}
