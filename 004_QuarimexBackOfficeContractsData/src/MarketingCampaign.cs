namespace Quarimex.BackOffice.Contracts.Data
{
	using System;
	using System.Runtime.Serialization;
	using Quarimex.BackOffice.Contracts.Data.Response;

	[DataContract]
	public class MarketingCampaign
	{
		[DataMember]
		public Guid Id { get; set; }

		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public string ProgramName { get; set; }

		[DataMember]
		public ProgramType ProgramType { get; set; }

		[DataMember]
		public bool ContainsDiscountAction { get; set; }

		[DataMember]
		public bool ContainsPaymentAction { get; set; }
	}
}
