using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The taxation system a fiscal register prints on cheques: the common one, the simplified
    /// ones (on income, on income less expenses), imputed income, the agricultural tax and the patent.
    /// </summary>
    [DataClass("TaxationSystem")]
    public class TaxationSystem
    {
        public static readonly TaxationSystem COMMON = new TaxationSystem("COMMON");
        public static readonly TaxationSystem SIMPLIFIED_INCOME = new TaxationSystem("SIMPLIFIED_INCOME");
        public static readonly TaxationSystem SIMPLIFIED_INCOME_MINUS_EXPENSE = new TaxationSystem("SIMPLIFIED_INCOME_MINUS_EXPENSE");
        public static readonly TaxationSystem UNIFIED_AGRICULTURAL = new TaxationSystem("UNIFIED_AGRICULTURAL");
        public static readonly TaxationSystem UNIFIED_IMPUTED_INCOME = new TaxationSystem("UNIFIED_IMPUTED_INCOME");
        public static readonly TaxationSystem PATENT = new TaxationSystem("PATENT");

        public static readonly TaxationSystem[] VALUES = { COMMON, SIMPLIFIED_INCOME, SIMPLIFIED_INCOME_MINUS_EXPENSE, UNIFIED_AGRICULTURAL, UNIFIED_IMPUTED_INCOME, PATENT };

        private readonly string name;

        private TaxationSystem(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        /// <summary>The system itself, or the common one when none is set.</summary>
        public static TaxationSystem GetOrDefault(TaxationSystem taxationSystem)
        {
            return taxationSystem ?? COMMON;
        }

        /// <summary>The name of the system, or of the common one when none is set.</summary>
        public static string GetValueOrDefault(TaxationSystem taxationSystem)
        {
            return GetOrDefault(taxationSystem).ToString();
        }

        /// <summary>The name of the system the value holds, or of the common one.</summary>
        public static string GetValueOrDefault(object value)
        {
            return GetValueOrDefault(value as TaxationSystem);
        }

        /// <summary>The system of that name, or the common one for an unknown or empty name.</summary>
        public static TaxationSystem ParseOrDefault(string name)
        {
            return VALUES.FirstOrDefault(value => value.name == name) ?? COMMON;
        }
    }
}
