/*
 * Pairs a terminal with its group's name for display. ToString gives the group name, and because
 * Equals is not overridden, two instances match only if they are the same object.
 */
using Brarovo.Data;

namespace Brarovo.Configuration.DeliveryLogisticsSettings
{
	public sealed class TerminalModel
	{
		public string TerminalGroupName { get; private set; }
		public Terminal BaseTerminal { get; private set; }

		public TerminalModel( string terminalGroupName, Terminal baseTerminal )
		{
			TerminalGroupName = terminalGroupName;
			BaseTerminal = baseTerminal;
		}

		public override string ToString()
		{
			return TerminalGroupName;
		}
	}
}
