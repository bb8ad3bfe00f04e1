using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ProductGroupType")]
    public class ProductGroupType
    {
        private ProductGroupType value;

        private bool hasValue;

        public static readonly ProductGroupType ASSORTMENT = new ProductGroupType("ASSORTMENT");
        public static readonly ProductGroupType DISH = new ProductGroupType("DISH");
        public static readonly ProductGroupType DISHES = new ProductGroupType("DISHES");
        public static readonly ProductGroupType MODIFIER = new ProductGroupType("MODIFIER");
        public static readonly ProductGroupType MODIFIERS = new ProductGroupType("MODIFIERS");

        private readonly string name;

        private ProductGroupType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        public bool HasValue
        {
            get { return hasValue; }
            set { hasValue = value; }
        }

        public ProductGroupType Value
        {
            get { return this.value; }
            set { this.value = value; }
        }
    }
}
