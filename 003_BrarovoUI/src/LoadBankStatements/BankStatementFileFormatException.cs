/*
 * Signals a malformed bank statement file and carries the number of the line where reading failed.
 */
using Brarovo.Framework.Common;

namespace Brarovo.UI.LoadBankStatements
{
    internal class BankStatementFileFormatException : BrarovoException
    {
        public BankStatementFileFormatException(int line)
        {
            Line = line;
        }

        public BankStatementFileFormatException(string message, int line)
            : base(message)
        {
            Line = line;
        }

        public int Line { get; private set; }
    }
}
