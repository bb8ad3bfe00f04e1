/*
 * Holds one row of the standby terminal grid: its position number and the chosen terminal, which
 * stays null until one is picked.
 */
using Brarovo.Configuration.Restaurant;

namespace Brarovo.Configuration
{
    internal sealed class StandbyTerminalRecord
    {
        public int Num { get; set; }

        public TerminalItem TerminalItem { get; set; }

        public StandbyTerminalRecord(int num, TerminalItem terminalItem)
        {
            Num = num;
            TerminalItem = terminalItem;
        }
    }
}
