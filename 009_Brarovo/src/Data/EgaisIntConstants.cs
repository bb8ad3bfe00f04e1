using System;

namespace Brarovo.Data
{
    /// <summary>
    /// Whole-number defaults of the EGAIS settings.
    /// </summary>
    public sealed class EgaisIntConstants
    {
        /// <summary>How many days scanned excise marks are kept.</summary>
        public static readonly EgaisIntConstants DEFAULT_MARK_KEEP_DAYS = new EgaisIntConstants(30);

        private EgaisIntConstants(int value)
        {
            Value = value;
        }

        public int Value { get; private set; }
    }
}
