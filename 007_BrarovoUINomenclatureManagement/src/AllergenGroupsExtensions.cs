/*
 * Formats a collection of allergen groups as one comma-separated string ordered by Code through
 * StringNumbersComparer. A null collection gives an empty string, and fullInfo replaces each code
 * with the group's ToString text.
 */
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.UI.NomenclatureManagement
{
    public static class AllergenGroupsExtensions
    {
        public static string AsString(this ICollection<AllergenGroup> allergenGroups, bool fullInfo = false)
        {
            if (allergenGroups == null)
            {
                return string.Empty;
            }

            return allergenGroups.OrderBy(allergenGroup => allergenGroup.Code, new StringNumbersComparer())
                .Select(allergenGroup => fullInfo ? allergenGroup.ToString() : allergenGroup.Code)
                .JoinWithComma();            
        }
    }
}
