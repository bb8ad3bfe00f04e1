namespace Quarimex.BackOffice.Contracts.Data
{
	using System.Runtime.Serialization;

	[DataContract]
	public class RestaurateurLoginInfo
	{
		[DataMember]
		public string Login { get; set; }

		[DataMember]
		public string Password { get; set; }
	}
}
