/*
 * Extension methods that copy EGAIS marks. A single mark is rebuilt from its Mark value alone, and
 * a list is copied element by element into a new list in the same order.
 */
using Brarovo.Data;
using System.Collections.Generic;
using System.Linq;
using JetBrains.Annotations;

namespace Brarovo.UI.Egais.Marks
{
    public static class EgaisMarkExtentions
    {
        [NotNull]
        public static EgaisMark Clone([NotNull] this EgaisMark originalMark)
        {
            return new EgaisMark(originalMark.Mark);
        }

        [NotNull]
        [ItemNotNull]
        public static List<EgaisMark> Clone(
            [NotNull] [ItemNotNull] this List<EgaisMark> originalMarks)
        {
            return originalMarks.Select(mark => mark.Clone()).ToList();
        }
    }
}
