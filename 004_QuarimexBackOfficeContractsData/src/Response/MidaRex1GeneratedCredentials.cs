namespace Quarimex.BackOffice.Contracts.Data.Response
{
	using System.Runtime.Serialization;

	/// <summary>
	/// The passwords generated for the organizations asked for, or the error that stopped it.
	/// </summary>
	[DataContract]
	public class MidaRex1GeneratedCredentials
	{
		[DataContract]
		public enum ErrorCode
		{
			[EnumMember]
			NoOrganizationExists,
			[EnumMember]
			Other
		}

		[DataMember]
		public ErrorCode? Error { get; set; }

		[DataMember]
		public string ErrorMessage { get; set; }

		[DataMember]
		public MidaRex1CredentialsWarning[] Warnings { get; set; }

		[DataMember]
		public MidaRex1RestaurantCredentials[] RestaurantCredentials { get; set; } = new MidaRex1RestaurantCredentials[0];
	}
}
