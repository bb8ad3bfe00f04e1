/*
 * Tree row that rebuilds a corporation record from its entity and adds a nullable markup percent.
 */
using Brarovo.Data;
using BrarovoEntity = Brarovo.UI.Common.CorporationControlRecord;

namespace Brarovo.UI.NomenclatureManagement.Markup
{
	internal class DepartmentMarkupTreeRecord : BrarovoEntity
	{
		public DepartmentMarkupTreeRecord(BrarovoEntity record, decimal? markup)
			: base(record.Entity)
		{
			Markup = markup;
		}

		public decimal? Markup { get; set; }
	}
}
