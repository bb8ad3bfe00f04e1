using Xunit;

namespace Screens.Tests
{
	/// <summary>
	/// The test classes that share one connected client: the client's server session is one per
	/// process, so they run one after another against the same server stand-in.
	/// </summary>
	[CollectionDefinition("Connected client")]
	public class ConnectedClientCollection : ICollectionFixture<ConnectedClient>
	{
	}
}
