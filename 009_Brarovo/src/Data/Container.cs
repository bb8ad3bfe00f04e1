using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("Container")]
    public class Container : IDeletable
    {
        private bool useInFront;

        private string num;

        private string name;

        private decimal minContainerWeight;

        private decimal maxContainerWeight;

        private bool isEmptyContainer;

        private Guid id;

        private decimal fullContainerWeight;

        private bool deleted;

        private decimal count;

        private decimal containerWeight;

        private static readonly Container EmptyContainer = new Container { id = Guid.Empty, isEmptyContainer = true, count = 1 };

        /// <summary>The container of a product counted in its own unit (no packaging).</summary>
        public static Container GetEmptyContainer()
        {
            return EmptyContainer;
        }

        /// <summary>The package that is the measure unit itself: one unit, named after the unit, empty (no packaging).</summary>
        public static Container GetMeasureUnitContainer(MeasureUnit unit)
        {
            return new Container(unit == null ? null : unit.NameLocal) { Count = 1, IsEmptyContainer = true };
        }

        /// <summary>The package's name; with no package (or the empty one) the name of the product's main unit.</summary>
        public static string GetName(Container container, Product product)
        {
            if (container != null && !container.IsEmptyContainer)
                return container.Name;
            return product != null && product.MainUnit != null ? product.MainUnit.NameLocal : string.Empty;
        }


        public Container()
        {
        }

        /// <summary>A container with this name only (e.g. an empty one for printing).</summary>
        public Container(string name)
        {
            this.name = name;
        }

        public Container(object arg0, object arg1, object arg2, object arg3, object arg4)
        {
        }


        public decimal ContainerWeight
        {
            get { return containerWeight; }
            set { containerWeight = value; }
        }

        public decimal Count
        {
            get { return count; }
            set { count = value; }
        }

        public bool Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }

        public decimal FullContainerWeight
        {
            get { return fullContainerWeight; }
            set { fullContainerWeight = value; }
        }

        /// <summary>How many containers hold this amount of the measure unit.</summary>
        public decimal GetContainerCountByWeigth(decimal amountInMeasureUnit)
        {
            return count == 0 ? 0 : amountInMeasureUnit / count;
        }

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        public bool IsEmptyContainer
        {
            get { return isEmptyContainer; }
            set { isEmptyContainer = value; }
        }

        public decimal MaxContainerWeight
        {
            get { return maxContainerWeight; }
            set { maxContainerWeight = value; }
        }

        public decimal MinContainerWeight
        {
            get { return minContainerWeight; }
            set { minContainerWeight = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Num
        {
            get { return num; }
            set { num = value; }
        }

        public bool UseInFront
        {
            get { return useInFront; }
            set { useInFront = value; }
        }

        /// <summary>A package is shown by its name (a package list shows its packages so).</summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
