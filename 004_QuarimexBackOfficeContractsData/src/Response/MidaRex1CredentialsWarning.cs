namespace Quarimex.BackOffice.Contracts.Data.Response
{
	using System.Runtime.Serialization;

	[DataContract]
	public class MidaRex1CredentialsWarning
	{
		[DataMember]
		public string Message { get; set; }
	}
}
