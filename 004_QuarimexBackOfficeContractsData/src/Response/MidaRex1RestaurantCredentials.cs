namespace Quarimex.BackOffice.Contracts.Data.Response
{
	using System.Runtime.Serialization;

	/// <summary>
	/// The password generated for one organization; WhenPasswordGenerated is in UTC ticks.
	/// </summary>
	[DataContract]
	public class MidaRex1RestaurantCredentials
	{
		[DataMember]
		public string CrmId { get; set; }

		[DataMember]
		public string Password { get; set; }

		[DataMember]
		public long WhenPasswordGenerated { get; set; }
	}
}
