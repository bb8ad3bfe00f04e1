namespace Brarovo.Data
{
	/// <summary>
	/// The states a server reports about itself; _Value is the text it sends.
	/// </summary>
	public sealed class ServerState
	{
		public static readonly ServerState STARTING = new ServerState("STARTING");

		public static readonly ServerState WAITING_LICENSE = new ServerState("WAITING_LICENSE");

		public static readonly ServerState STARTED_SUCCESSFULLY = new ServerState("STARTED_SUCCESSFULLY");

		public readonly string _Value;

		private ServerState(string value)
		{
			_Value = value;
		}

		public override string ToString()
		{
			return _Value;
		}
	}
}
