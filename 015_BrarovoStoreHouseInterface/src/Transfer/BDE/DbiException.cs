using System;

namespace Brarovo.Transfer.BDE
{
    /// <summary>
    /// An error of the engine; Result is its BDE error code (0x2728: the table does not exist).
    /// </summary>
    public class DbiException : Exception
    {
        public DbiException(int result, string message) : base(message)
        {
            Result = result;
        }

        public int Result { get; private set; }
    }
}
