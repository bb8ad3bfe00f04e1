using System;

namespace Brarovo.Framework.Attributes.JetBrains
{
    /// <summary>
    /// Contract checks used by the methods marked with <see cref="HandlesAttribute"/>.
    /// </summary>
    public static class Contract
    {
        /// <summary>Fails when an invariant of the class does not hold.</summary>
        public static void Invariant(bool condition)
        {
            if (!condition)
            {
                throw new InvalidOperationException("Contract invariant failed.");
            }
        }

        /// <summary>Logical implication: false only when the premise holds and the consequence does not.</summary>
        public static bool Implies(bool premise, bool consequence)
        {
            return !premise || consequence;
        }
    }
}
