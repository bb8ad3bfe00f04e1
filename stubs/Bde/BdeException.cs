// Stand-in for the Borland Database Engine: an engine error with its BDE error code.
using System;

namespace Bde.Engine
{
    public class BdeException : Exception
    {
        /// <summary>Table does not exist (the engine's own code).</summary>
        public const int NoSuchTable = 0x2728;
        /// <summary>Table is locked by another cursor.</summary>
        public const int Locked = 0x2801;
        /// <summary>Table is open read-only.</summary>
        public const int TableReadOnly = 0x2A0B;
        /// <summary>Field number out of range, or value not of the field's type.</summary>
        public const int InvalidField = 0x2702;
        /// <summary>SQL text the engine cannot run.</summary>
        public const int InvalidQuery = 0x2E01;

        public BdeException(int errorCode, string message) : base(message)
        {
            ErrorCode = errorCode;
        }

        public int ErrorCode { get; }
    }
}
