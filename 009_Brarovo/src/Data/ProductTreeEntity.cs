using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("ProductTreeEntity")]
    public class ProductTreeEntity : LocalizableNamePersistedEntity
    {
        private static ProductGroup rootGroup;

        private int? position;

        private Guid parentId;

        private ProductGroup parent;

        private string num;

        private List<ChoiceBinding> modifiers = new List<ChoiceBinding>();

        private List<ChoiceBindingRedefinition> modifierSchemaRedefinitions = new List<ChoiceBindingRedefinition>();

        private ModifierSchema modifierSchema;

        private bool isChainRoot;

        private SavedImageInfo frontImage;

        private RGBColor fontColor;

        private decimal? defaultMinimumStoreBalanceLevel;

        private decimal? defaultMaximumStoreBalanceLevel;

        private RGBColor color;

        private string code;

        // Защищенный конструктор только для ORM.
        protected ProductTreeEntity()
        {
        }

        public ProductTreeEntity(Guid id)
            : base(id)
        {
        }

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        public RGBColor Color
        {
            get { return color; }
            set { color = value; }
        }

        public decimal? DefaultMaximumStoreBalanceLevel
        {
            get { return defaultMaximumStoreBalanceLevel; }
            set { defaultMaximumStoreBalanceLevel = value; }
        }

        public decimal? DefaultMinimumStoreBalanceLevel
        {
            get { return defaultMinimumStoreBalanceLevel; }
            set { defaultMinimumStoreBalanceLevel = value; }
        }

        public RGBColor FontColor
        {
            get { return fontColor; }
            set { fontColor = value; }
        }

        public SavedImageInfo FrontImage
        {
            get { return frontImage; }
            set { frontImage = value; }
        }

        public bool IsChainRoot
        {
            get { return isChainRoot; }
            set { isChainRoot = value; }
        }

        /// <summary>Whether the entity is shown in one of the departments; null means no department limit.</summary>
        public bool IsVisibleForAnyDepartment(IEnumerable<DepartmentEntity> departments)
        {
            if (departments == null)
                return true;
            foreach (var department in departments)
            {
                if (IsVisibleFor(department))
                    return true;
            }
            return false;
        }

        /// <summary>The maximum balance level set for the store, or null when none is set.</summary>
        public decimal? MaximumValueForStore(Store store)
        {
            return LevelForStore(StoreLevels(false), store);
        }

        /// <summary>The minimum balance level set for the store, or null when none is set.</summary>
        public decimal? MinimumValueForStore(Store store)
        {
            return LevelForStore(StoreLevels(true), store);
        }

        public ModifierSchema ModifierSchema
        {
            get { return modifierSchema; }
            set { modifierSchema = value; }
        }

        public List<ChoiceBindingRedefinition> ModifierSchemaRedefinitions
        {
            get { return modifierSchemaRedefinitions; }
            set { modifierSchemaRedefinitions = value; }
        }

        public List<ChoiceBinding> Modifiers
        {
            get { return modifiers; }
            set { modifiers = value; }
        }

        /// <summary>The modifier bindings; an empty list when none are set.</summary>
        public List<ChoiceBinding> NotNullableModifiers
        {
            get { return modifiers ?? (modifiers = new List<ChoiceBinding>()); }
            set { modifiers = value; }
        }

        public string Num
        {
            get { return num; }
            set { num = value; }
        }

        public ProductGroup Parent
        {
            get { return parent; }
            set { parent = value; }
        }

        public Guid ParentId
        {
            get { return parentId; }
            set { parentId = value; }
        }

        public int? Position
        {
            get { return position; }
            set { position = value; }
        }

        /// <summary>The virtual group above every top-level group of the product tree (it is not stored).</summary>
        public static ProductGroup RootGroup
        {
            get { return rootGroup ?? (rootGroup = new ProductGroup(Guid.Empty) { Name = ProductGroup.rootGroupName }); }
        }

        public void SetMaximalStoreBalanceLevel(Store store, decimal? level)
        {
            SetLevelForStore(false, store, level);
        }

        public void SetMinimalStoreBalanceLevel(Store store, decimal? level)
        {
            SetLevelForStore(true, store, level);
        }

        // The per-store levels are kept by the product and the product group themselves.
        private Dictionary<Store, StoreLevelValue> StoreLevels(bool minimal)
        {
            var product = this as Product;
            if (product != null)
                return minimal ? product.MinimalStoreBalanceLevels : product.MaximumStoreBalanceLevels;
            var group = this as ProductGroup;
            if (group != null)
                return minimal ? group.MinimalStoreBalanceLevels : group.MaximumStoreBalanceLevels;
            return null;
        }

        private static decimal? LevelForStore(Dictionary<Store, StoreLevelValue> levels, Store store)
        {
            StoreLevelValue level;
            return levels != null && store != null && levels.TryGetValue(store, out level) ? level?.Value : null;
        }

        // A null level removes the store's own level.
        private void SetLevelForStore(bool minimal, Store store, decimal? level)
        {
            var levels = StoreLevels(minimal);
            if (levels == null)
            {
                levels = new Dictionary<Store, StoreLevelValue>();
                var product = this as Product;
                var group = this as ProductGroup;
                if (product != null && minimal) product.MinimalStoreBalanceLevels = levels;
                else if (product != null) product.MaximumStoreBalanceLevels = levels;
                else if (group != null && minimal) group.MinimalStoreBalanceLevels = levels;
                else if (group != null) group.MaximumStoreBalanceLevels = levels;
            }
            if (level == null)
                levels.Remove(store);
            else
                levels[store] = new StoreLevelValue { Value = level };
        }

        /// <summary>
        /// Whether the entity is shown in the department; the model keeps no per-department
        /// hiding, so every entity is visible (callers filter deleted ones themselves).
        /// </summary>
        public bool IsVisibleFor(DepartmentEntity department)
        {
            return true;
        }

        /// <summary>True when the group is one of the entity's parents up the tree.</summary>
        protected bool IsUnderGroup(ProductGroup group)
        {
            if (group == null)
                return false;
            var visited = new HashSet<Guid>();
            for (var current = Parent; current != null && visited.Add(current.Id); current = current.Parent)
            {
                if (current.Id == group.Id)
                    return true;
            }
            return false;
        }
    }
}
