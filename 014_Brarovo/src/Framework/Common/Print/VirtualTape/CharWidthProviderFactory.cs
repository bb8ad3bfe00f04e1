using System;

namespace Brarovo.Framework.Common.Print.VirtualTape
{
    /// <summary>
    /// Ways to count how many cells of a tape line a character takes.
    /// </summary>
    public static class CharWidthProviderFactory
    {
        /// <summary>Every character takes one cell.</summary>
        public static readonly Func<char, int> Monospace = c => 1;
    }
}
