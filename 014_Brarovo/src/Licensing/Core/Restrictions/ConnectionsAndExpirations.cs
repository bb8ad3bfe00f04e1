using System.Collections.Generic;

namespace Brarovo.Licensing.Core.Restrictions
{
	/// <summary>
	/// The limit of a RestrictionId.ConnectionsAndExpirations restriction: the seat counts by period.
	/// </summary>
	public class ConnectionsAndExpirations
	{
		public ConnectionsAndExpirations(IEnumerable<ConnectionsAndExpirationsRestriction> list)
		{
			List = new List<ConnectionsAndExpirationsRestriction>(list ?? new ConnectionsAndExpirationsRestriction[0]);
		}

		public List<ConnectionsAndExpirationsRestriction> List { get; }
	}
}
