/*
 * Updates repositories in array order and stops at the first one returning false, because All
 * short-circuits.
 */
using System.Linq;

namespace Brarovo.UI.Common.Repository.Extentions {

    public static class IUpdatableExtentions {

        public static bool UpdateSequence(this IUpdatableRepository[] repositories, bool fullUpdate = false) {
            return repositories.All(updatable => updatable.Update(fullUpdate));
        }

    }

}
