using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("ProductGroup")]
    public class ProductGroup : ProductTreeEntity
    {
        private static string _rootGroupName = "Root group";

        private DepartmentFilter visibilityFilter;

        private decimal vatPercent;

        private User userModified;

        private User userCreated;

        private ProductGroupType type;

        private TaxCategory taxCategory;

        private decimal? priceMarkupPercent;

        private DateTime modified;

        private Dictionary<Store, StoreLevelValue> minimalStoreBalanceLevels = new Dictionary<Store, StoreLevelValue>();

        private Dictionary<Store, StoreLevelValue> maximumStoreBalanceLevels = new Dictionary<Store, StoreLevelValue>();

        private IDictionary<DepartmentEntity, ProductMarkupSettings> markupSettings = new Dictionary<DepartmentEntity, ProductMarkupSettings>();

        private bool isFixedPrice;

        private bool includeInReport;

        private string description;

        private int? defaultCourse;

        private DateTime created;

        private ProductCategory category;

        private AlcoholClass alcoholClass;

        private AccountingCategory accountingCategory;

        /// <summary>
        /// The not deleted groups shown in one of the departments that hold, directly or in a
        /// subgroup, a not deleted product (of the given type; null: of any type).
        /// </summary>
        public static IEnumerable<ProductGroup> GetAllNonEmptyGroups(ProductType productType, DepartmentEntity[] departments)
        {
            var nonEmpty = new HashSet<Guid>();
            foreach (var product in EntityManager.INSTANCE.GetAllNotDeleted<Product>(p => productType == null || Equals(p.Type, productType)))
            {
                for (var group = product.Parent; group != null && nonEmpty.Add(group.Id); group = group.Parent)
                {
                }
            }
            return GetAllNotDeletedAndVisibleForDepartments(departments).Where(g => nonEmpty.Contains(g.Id)).ToList();
        }

        /// <summary>The groups of the entity cache not deleted and shown in one of the departments (null: every department).</summary>
        public static ICollection<ProductGroup> GetAllNotDeletedAndVisibleForDepartments(IEnumerable<DepartmentEntity> departments)
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<ProductGroup>(g => g.IsVisibleForAnyDepartment(departments));
        }


        // Защищенный конструктор только для ORM.
        protected ProductGroup()
        {
        }

        public ProductGroup(Guid id)
            : base(id)
        {
        }

        /// <summary>A new group with its id, name, fast code and type.</summary>
        public ProductGroup(Guid id, LocalizableValue name, string code, ProductGroupType type)
            : base(id)
        {
            Name = name;
            Code = code;
            Type = type;
        }

        /// <summary>
        /// A new group as the nomenclature tree and the menu imports make it: id, name, description,
        /// article number, parent group, fast code and type.
        /// </summary>
        public ProductGroup(Guid id, string name, string description, string num, ProductGroup parent, string code, ProductGroupType type)
            : base(id)
        {
            Name = name;
            Description = description;
            Num = num;
            Parent = parent;
            Code = code;
            Type = type;
        }

        /// <summary>A new group as the menu imports make it, with its number in the outside program.</summary>
        public ProductGroup(Guid id, string name, string description, string num, ProductGroup parent, string code, ProductGroupType type, long localId)
            : this(id, name, description, num, parent, code, type)
        {
            LocalId = localId;
        }

        public AccountingCategory AccountingCategory
        {
            get { return accountingCategory; }
            set { accountingCategory = value; }
        }

        public AlcoholClass AlcoholClass
        {
            get { return alcoholClass; }
            set { alcoholClass = value; }
        }

        public void ApplyParentProperties()
        {
        }

        public ProductCategory Category
        {
            get { return category; }
            set { category = value; }
        }

        public DateTime Created
        {
            get { return created; }
            set { created = value; }
        }

        /// <summary>A copy under the given id to edit apart from the original: its lists, sets and dictionaries are new ones.</summary>
        public object DeepClone(Guid id)
        {
            var copy = Brarovo.Framework.Common.XmlSerialization.Serializer.CopyWithNewCollections(this);
            copy.Id = id;
            return copy;
        }

        public int? DefaultCourse
        {
            get { return defaultCourse; }
            set { defaultCourse = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>The not deleted products placed directly in this group.</summary>
        public List<Product> GetNotDeletedChilds()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<Product>(p => p.Parent != null && p.Parent.Id == Id);
        }

        public bool IncludeInReport
        {
            get { return includeInReport; }
            set { includeInReport = value; }
        }

        /// <summary>True when the group stands above this one (as parent, grandparent and so on).</summary>
        public bool IsChildOf(ProductGroup group)
        {
            return IsUnderGroup(group);
        }

        public bool IsFixedPrice
        {
            get { return isFixedPrice; }
            set { isFixedPrice = value; }
        }

        /// <summary>
        /// Whether the group is shown in any of the departments; with no departments given (null)
        /// it is shown.
        /// </summary>
        public bool IsVisibleForDepartments(IEnumerable<DepartmentEntity> departments)
        {
            return IsVisibleForAnyDepartment(departments);
        }

        public IDictionary<DepartmentEntity, ProductMarkupSettings> MarkupSettings
        {
            get { return markupSettings; }
            set { markupSettings = value; }
        }

        public Dictionary<Store, StoreLevelValue> MaximumStoreBalanceLevels
        {
            get { return maximumStoreBalanceLevels; }
            set { maximumStoreBalanceLevels = value; }
        }

        public Dictionary<Store, StoreLevelValue> MinimalStoreBalanceLevels
        {
            get { return minimalStoreBalanceLevels; }
            set { minimalStoreBalanceLevels = value; }
        }

        public DateTime Modified
        {
            get { return modified; }
            set { modified = value; }
        }

        public decimal? PriceMarkupPercent
        {
            get { return priceMarkupPercent; }
            set { priceMarkupPercent = value; }
        }

        public TaxCategory TaxCategory
        {
            get { return taxCategory; }
            set { taxCategory = value; }
        }

        public ProductGroupType Type
        {
            get { return type; }
            set { type = value; }
        }

        public User UserCreated
        {
            get { return userCreated; }
            set { userCreated = value; }
        }

        public User UserModified
        {
            get { return userModified; }
            set { userModified = value; }
        }

        public decimal VatPercent
        {
            get { return vatPercent; }
            set { vatPercent = value; }
        }

        public DepartmentFilter VisibilityFilter
        {
            get { return visibilityFilter; }
            set { visibilityFilter = value; }
        }

        public static string rootGroupName
        {
            get { return _rootGroupName; }
            set { _rootGroupName = value; }
        }

        private bool isSavedEntity;

        /// <summary>Whether the group was stored on the server (false for a group made here).</summary>
        public bool IsSavedEntity
        {
            get { return isSavedEntity; }
            set { isSavedEntity = value; }
        }
    }
}
