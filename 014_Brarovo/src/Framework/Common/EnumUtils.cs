using System;
using System.Collections.Generic;
using System.Linq;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Helpers over enumerations.
    /// </summary>
    public static class EnumUtils
    {
        /// <summary>
        /// Every value of the enumeration, in the order of their numbers.
        /// </summary>
        public static IEnumerable<T> GetValues<T>() where T : struct
        {
            return Enum.GetValues(typeof(T)).Cast<T>().ToList();
        }
    }
}
