/*
 * Contract for an editable modifiers list. It exposes top-level and flattened read-only views,
 * edit settings and mode, and ordering and removal of records. It can also add modifiers for
 * product tree entities and report choice bindings, either as one list or grouped per product.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Brarovo.Data;
using Brarovo.UI.NomenclatureManagement.ModifiersList;

namespace Brarovo.UI.NomenclatureManagement.ModifiersList
{
    public interface IModifiersList
    {
        bool SingleProduct { get; }
        ReadOnlyCollection<ModifierRecord> TopLevelModifiers { get; }
        ReadOnlyCollection<ModifierRecord> FlattenModifiers { get; }
        ModifiersEditSettings EditSettings { get; set; }
        ModifiersEditMode EditMode { get; }
        /// <summary>
        /// Returns the hideIfDefaultAmount value to store, given a default amount; the adjustment
        /// rule belongs to the implementer.
        /// </summary>
        bool CoerceHideIfDefaultAmount(bool hideIfDefaultAmount, int defaultAmount);
        void Remove(ModifierRecord modifier);
        void MoveUp(ModifierRecord modifier);
        void MoveDown(ModifierRecord modifier);
        void AddModifiersFor(List<ProductTreeEntity> productTreeEntities);
        List<ChoiceBinding> GetChoiceBindings();
        Dictionary<Product, List<ChoiceBinding>> GetProductsWithChoiceBindings();
    }

    /// <summary>
    /// Context the modifiers list is edited in. It covers standalone schema editing, product editor
    /// variants including franchise-disabled ones, an empty state, cooking place groups and
    /// categories.
    /// </summary>
    public enum ModifiersEditMode
    {
        ModifierSchemaEditor,
        ProductEditorStandard,
        ProductEditorModifierSchema,
        ProductEditorStandardDisabledByFranchise,
        ProductEditorModifierSchemaDisabledByFranchise,
        Empty,
        CookingPlaceGroup,
        CategoryEditor
    }
}
