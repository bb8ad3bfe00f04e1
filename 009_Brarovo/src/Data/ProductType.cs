using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ProductType")]
    public class ProductType
    {
        private decimal __Value;

        private bool mayHaveModifiers;

        private bool mayHaveAssemblyCharts;

        private bool mayHaveAssemblyChart;

        private bool canHaveSize;

        private bool accountable;

        public static readonly ProductType DISH = new ProductType("DISH") { MayHaveModifiers = true, CanHaveSize = true, MayHaveAssemblyChart = true, MayHaveAssemblyCharts = true };
        public static readonly ProductType GOODS = new ProductType("GOODS") { MayHaveModifiers = true, CanHaveSize = true };
        public static readonly ProductType MODIFIER = new ProductType("MODIFIER") { CanHaveSize = true, MayHaveAssemblyChart = true, MayHaveAssemblyCharts = true };
        public static readonly ProductType OUTER = new ProductType("OUTER");
        public static readonly ProductType PREPARED = new ProductType("PREPARED") { MayHaveAssemblyChart = true, MayHaveAssemblyCharts = true };
        public static readonly ProductType RATE = new ProductType("RATE");
        public static readonly ProductType SERVICE = new ProductType("SERVICE");
        /// <summary>Every product type.</summary>
        public static readonly IList<ProductType> VALUES = new[] { GOODS, DISH, PREPARED, SERVICE, MODIFIER, OUTER, RATE };
        /// <summary>The types of the own nomenclature: every type but outer (external) products.</summary>
        public static readonly IList<ProductType> VALUES_NATIV = new[] { GOODS, DISH, PREPARED, SERVICE, MODIFIER, RATE };

        private readonly string name;

        private ProductType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        public bool Accountable
        {
            get { return accountable; }
            set { accountable = value; }
        }

        public IEnumerable<ProductType> AsSequence()
        {
            return new[] { this };
        }

        /// <summary>Whether products of the type may have a scale of sizes and a modifier schema: dishes, goods and modifiers (a reading).</summary>
        public bool CanHaveSize
        {
            get { return canHaveSize; }
            set { canHaveSize = value; }
        }

        public string GetAlterName()
        {
            return GetLocalName();
        }

        public string GetLocalName()
        {
            return name;
        }

        public bool In(params ProductType[] values)
        {
            return Array.IndexOf(values, this) >= 0;
        }

        /// <summary>Whether products of the type are made by an assembly chart: the <see cref="TypesWithAssemblyChart"/>.</summary>
        public bool MayHaveAssemblyChart
        {
            get { return mayHaveAssemblyChart; }
            set { mayHaveAssemblyChart = value; }
        }

        public bool MayHaveAssemblyCharts
        {
            get { return mayHaveAssemblyCharts; }
            set { mayHaveAssemblyCharts = value; }
        }

        /// <summary>Whether products of the type are sold with modifiers: dishes and goods (a reading).</summary>
        public bool MayHaveModifiers
        {
            get { return mayHaveModifiers; }
            set { mayHaveModifiers = value; }
        }

        /// <summary>The types whose products are made by an assembly chart (dishes, semi-finished products, modifiers).</summary>
        public static IList<ProductType> TypesWithAssemblyChart
        {
            get { return new[] { DISH, PREPARED, MODIFIER }; }
        }

        public decimal _Value
        {
            get { return __Value; }
            set { __Value = value; }
        }
    }
}
