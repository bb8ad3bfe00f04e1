using System;

namespace Brarovo.Licensing.Core.Restrictions
{
	/// <summary>
	/// A number of connections (seats) valid from one date to another.
	/// </summary>
	public class ConnectionsAndExpirationsRestriction
	{
		public ConnectionsAndExpirationsRestriction(int? connectionsCount, DateTime? from, DateTime? to)
		{
			ConnectionsCount = connectionsCount;
			From = from;
			To = to;
		}

		public int? ConnectionsCount { get; }

		public DateTime? From { get; }

		public DateTime? To { get; }
	}
}
