/*
 * Names the table groups and the files that make up each group for a set of RK database types. The
 * two list methods pick which types form a short or an extended menu set, optionally adding
 * Streams at the end. GetResourcesList turns any such sequence of types into a map from a table
 * base name to the file names of that table. The output of either list method can be passed
 * straight to GetResourcesList.
 */
using System.Collections.Generic;
using Brarovo.Framework.Common;

namespace Brarovo.StoreHouseInterface
{
    public static class RKResourcesHelper
    {
        /// <summary>
        /// Builds a fresh list on every call. With includeStreams true it holds Categ, Menu, Modyfy
        /// and Streams in that order; otherwise it holds only the first three.
        /// </summary>
        public static IEnumerable<RKDbType> GetShortMenuList(bool includeStreams)
        {
            var list = new List<RKDbType> { RKDbType.Categ, RKDbType.Menu, RKDbType.Modyfy };
            if (includeStreams)
            {
                list.Add(RKDbType.Streams);
            }
            return list;
        }

        /// <summary>
        /// Extends the short set with Common, Departs, Money and Reasons, giving seven types, or
        /// eight when Streams is appended last.
        /// </summary>
        public static IEnumerable<RKDbType> GetExtendedMenuList(bool includeStreams)
        {
            var list = new List<RKDbType>
            {
                RKDbType.Categ,
                RKDbType.Menu,
                RKDbType.Modyfy,
                RKDbType.Common,
                RKDbType.Departs,
                RKDbType.Money,
                RKDbType.Reasons,
            };
            if (includeStreams)
            {
                list.Add(RKDbType.Streams);
            }
            return list;
        }

        /// <summary>
        /// Each type adds one or two keys, and the second key is the auxiliary table whose name
        /// ends in an underscore. Keys go in through Dictionary.Add, so a type that appears twice
        /// in the input throws ArgumentException. A type without a case throws BrarovoException,
        /// and no partial map is returned.
        /// </summary>
        public static Dictionary<string, List<string>> GetResourcesList(IEnumerable<RKDbType> types)
        {
            var resourcesList = new Dictionary<string, List<string>>();
            foreach (var type in types)
            {
                switch (type)
                {
                    case RKDbType.Categ:
                        resourcesList.Add("Categ", new List<string> { "Categ.DB", "Categ.MB", "Categ.PX" });
                        resourcesList.Add("Categ_", new List<string> { "Categ_.DB", "Categ_.PX" });
                        break;
                    // Charges and Personal are handled here, although neither list method above
                    // includes them.
                    case RKDbType.Charges:
                        resourcesList.Add("Charges", new List<string> { "Charges.DB", "Charges.MB", "Charges.PX", "Charges.XG0", "Charges.YG0" });
                        break;
                    case RKDbType.Common:
                        resourcesList.Add("Common", new List<string> { "Common.DB", "Common.PX" });
                        break;
                    case RKDbType.Departs:
                        resourcesList.Add("Departs", new List<string> { "Departs.DB", "Departs.PX", "Departs.XG0", "Departs.YG0" });
                        break;
                    case RKDbType.Menu:
                        resourcesList.Add("Menu", new List<string> { "Menu.DB", "Menu.PX", "Menu.XG0", "Menu.YG0", "Menu.XG1", "Menu.XG2", "Menu.YG1", "Menu.YG2" });
                        resourcesList.Add("Menu_", new List<string> { "Menu_.DB", "Menu_.PX" });
                        break;
                    case RKDbType.Modyfy:
                        resourcesList.Add("Modyfy", new List<string> { "Modyfy.DB", "Modyfy.PX", "Modyfy.XG0", "Modyfy.YG0" });
                        resourcesList.Add("Modyfy_", new List<string> { "Modyfy_.DB", "Modyfy_.PX" });
                        break;
                    case RKDbType.Money:
                        resourcesList.Add("Money", new List<string> { "Money.DB", "Money.PX", "Money.XG0", "Money.YG0" });
                        resourcesList.Add("Money_", new List<string> { "Money_.DB", "Money_.PX" });
                        break;
                    case RKDbType.Personal:
                        // The auxiliary key for Personal is spelled "Persona_", so lookups of that
                        // second table must use this exact key.
                        resourcesList.Add("Personal", new List<string> { "Personal.DB", "Personal.PX", "Personal.XG0", "Personal.XG1", "Personal.YG0", "Personal.YG1" });
                        resourcesList.Add("Persona_", new List<string> { "Persona_.DB", "Persona_.PX" });
                        break;
                    case RKDbType.Reasons:
                        resourcesList.Add("Reasons", new List<string> { "Reasons.DB", "Reasons.PX" });
                        resourcesList.Add("Reasons_", new List<string> { "Reasons_.DB", "Reasons_.PX" });
                        break;
                    case RKDbType.Streams:
                        resourcesList.Add("Streams", new List<string> { "Streams.DB", "Streams.PX", "Streams.XG0", "Streams.YG0" });
                        break;
                    default:
                        // The message joins the text and the enum name directly, with no
                        // separator.
                        throw new BrarovoException("Unknown type" + type);
                }
            }
            return resourcesList;
        }
    }
}
