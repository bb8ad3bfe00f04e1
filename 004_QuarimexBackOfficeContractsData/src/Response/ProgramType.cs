namespace Quarimex.BackOffice.Contracts.Data.Response
{
	using System.Runtime.Serialization;

	/// <summary>
	/// The loyalty program a campaign belongs to.
	/// </summary>
	[DataContract]
	public enum ProgramType
	{
		[EnumMember]
		BraratroCard,
		[EnumMember]
		Certificates
	}
}
