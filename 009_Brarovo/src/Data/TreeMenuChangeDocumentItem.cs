using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("TreeMenuChangeDocumentItem")]
    public class TreeMenuChangeDocumentItem : IComparable<TreeMenuChangeDocumentItem>
    {
        private CachedSwitchable<TaxCategory> taxCategory;

        private ProductSizeKey productSizeKey;

        private Product product;

        private Dictionary<ClientPriceCategory, decimal> pricesForCategories = new Dictionary<ClientPriceCategory, decimal>();

        private int num;

        private decimal? newPrice;

        private bool? isFlyerProgram;

        private bool? isDishOfDay;

        private bool including;

        private Dictionary<ClientPriceCategory, bool> includeForCategories = new Dictionary<ClientPriceCategory, bool>();

        private TreeMenuChangeDocument document;

        private HashSet<DepartmentEntity> departments = new HashSet<DepartmentEntity>();

        private Guid containerId;

        public TreeMenuChangeDocumentItem()
        {
        }

        public TreeMenuChangeDocumentItem(Guid id, TreeMenuChangeDocument document, int num, Product product, ProductSize productSize, bool including, decimal? newPrice, CachedSwitchable<TaxCategory> taxCategory, HashSet<DepartmentEntity> departments)
        {
            this.id = id;
            this.document = document;
            this.num = num;
            this.product = product;
            productSizeKey = new ProductSizeKey(product, productSize);
            this.including = including;
            this.newPrice = newPrice;
            this.taxCategory = taxCategory;
            this.departments = departments ?? new HashSet<DepartmentEntity>();
            pricesForCategories = new Dictionary<ClientPriceCategory, decimal>();
            includeForCategories = new Dictionary<ClientPriceCategory, bool>();
        }

        /// <summary>Items stand in the order of their positions (the grid rows they were saved from).</summary>
        public int CompareTo(TreeMenuChangeDocumentItem other)
        {
            return other == null ? 1 : num.CompareTo(other.num);
        }

        public Guid ContainerId
        {
            get { return containerId; }
            set { containerId = value; }
        }

        /// <summary>A copy to edit apart from the original: its lists, sets and dictionaries are new ones (the item keeps no id).</summary>
        public object DeepClone(Guid id)
        {
            return Brarovo.Framework.Common.XmlSerialization.Serializer.CopyWithNewCollections(this);
        }

        public HashSet<DepartmentEntity> Departments
        {
            get { return departments; }
            set { departments = value; }
        }

        public TreeMenuChangeDocument Document
        {
            get { return document; }
            set { document = value; }
        }

        public Dictionary<ClientPriceCategory, bool> IncludeForCategories
        {
            get { return includeForCategories; }
            set { includeForCategories = value; }
        }

        public bool Including
        {
            get { return including; }
            set { including = value; }
        }

        public bool? IsDishOfDay
        {
            get { return isDishOfDay; }
            set { isDishOfDay = value; }
        }

        public bool? IsFlyerProgram
        {
            get { return isFlyerProgram; }
            set { isFlyerProgram = value; }
        }

        public decimal? NewPrice
        {
            get { return newPrice; }
            set { newPrice = value; }
        }

        public int Num
        {
            get { return num; }
            set { num = value; }
        }

        public Dictionary<ClientPriceCategory, decimal> PricesForCategories
        {
            get { return pricesForCategories; }
            set { pricesForCategories = value; }
        }

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }

        public ProductSizeKey ProductSizeKey
        {
            get { return productSizeKey; }
            set { productSizeKey = value; }
        }

        public CachedSwitchable<TaxCategory> TaxCategory
        {
            get { return taxCategory; }
            set { taxCategory = value; }
        }

        private Guid id;

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }
    }

}
