/*
 * Keeps the ordered list of modifiers being edited, as top-level records plus a flattened view in
 * which each group record is followed by its children. Derived classes supply the edit mode
 * details and create the records. AddModifiersFor turns products into simple records, and turns
 * product groups into a group record with one child record per modifier product under that group.
 * Remove, MoveUp and MoveDown act only on the top-level list and then rebuild the flattened view,
 * so both views stay consistent. The nested ModifierProductsList loads the modifier products once
 * per instance and pairs child products with their saved choice bindings.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Brarovo.Data;

namespace Brarovo.UI.NomenclatureManagement.ModifiersList {
  internal abstract class ModifiersListBase<TGroupModifierAmountAspect> : IModifiersList
      where TGroupModifierAmountAspect : class {
    #region Private readonly fields

    /// <summary>
    /// This is the source of truth for order. flattenChildren is always rebuilt from it and never
    /// edited directly.
    /// </summary>
    private readonly List<ModifierRecord> topLevelChildren;
    private readonly List<ModifierRecord> flattenChildren;
    /// <summary>
    /// These wrappers are created once over the live lists, so callers holding TopLevelModifiers or
    /// FlattenModifiers see later changes without fetching them again.
    /// </summary>
    private readonly ReadOnlyCollection<ModifierRecord> topLevelChildrenReadOnly;
    private readonly ReadOnlyCollection<ModifierRecord> flattenChildrenReadOnly;
    private readonly Func<IEnumerable<Product>> getAllModifierProducts;

    #endregion

    #region Fields

    private ModifiersEditSettings editSettings;

    #endregion

    #region Constructors

    protected ModifiersListBase(Func<IEnumerable<Product>> getAllModifierProducts, ModifiersEditSettings editSettings) {
      if (getAllModifierProducts == null) {
        throw new ArgumentNullException("getAllModifierProducts");
      }
      if (editSettings == null) {
        throw new ArgumentNullException("editSettings");
      }

      this.getAllModifierProducts = getAllModifierProducts;
      topLevelChildren = new List<ModifierRecord>();
      flattenChildren = new List<ModifierRecord>();
      topLevelChildrenReadOnly = topLevelChildren.AsReadOnly();
      flattenChildrenReadOnly = flattenChildren.AsReadOnly();

      EditSettings = editSettings;
    }

    #endregion

    #region Protected abstract methods

    public abstract bool SingleProduct { get; }

    /// <summary>
    /// Called once per added product group. The result is passed to that group's record and to
    /// every one of its child records, so they share one amount aspect.
    /// </summary>
    protected abstract TGroupModifierAmountAspect CreateGroupModifierAmountAspect();

    protected abstract ModifierRecord CreateModifierRecordForSimpleModifier(Product product);

    protected abstract ModifierRecord CreateModifierRecordForGroupModifier(ProductGroup productGroup, TGroupModifierAmountAspect amountAspect);

    protected abstract ModifierRecord CreateModifierRecordForChildModifier(Product product, ModifierRecord parent, TGroupModifierAmountAspect parentAmountAspect);

    #endregion

    #region Public abstract methods

    public abstract List<ChoiceBinding> GetChoiceBindings();

    public abstract Dictionary<Product, List<ChoiceBinding>> GetProductsWithChoiceBindings();

    #endregion

    #region Public properties

    public ReadOnlyCollection<ModifierRecord> TopLevelModifiers {
      get {
        return topLevelChildrenReadOnly;
      }
    }

    public ReadOnlyCollection<ModifierRecord> FlattenModifiers {
      get {
        return flattenChildrenReadOnly;
      }
    }

    public ModifiersEditSettings EditSettings {
      get {
        return editSettings;
      }
      set {
        if (value == null) {
          throw new ArgumentNullException("value");
        }
        // A null value throws. An equal value leaves the stored instance in place.
        if (!object.Equals(value, editSettings)) {
          editSettings = value;
        }
      }
    }

    public ModifiersEditMode EditMode {
      get {
        return EditSettings.EditMode;
      }
    }

    #endregion

    #region Protected methods

    protected ModifierProductsList GetModifierProductsList() {
      return new ModifierProductsList(getAllModifierProducts);
    }

    /// <summary>
    /// Clears and refills the flattened view, so it must run after every change to
    /// topLevelChildren. Simple and child records add only themselves; group records also add their
    /// children in their own order.
    /// </summary>
    private void RebuildFlattenChildren() {
      flattenChildren.Clear();
      foreach (var child in topLevelChildren) {
        flattenChildren.Add(child);
        if (child.ModifierType == ModifierType.Group) {
          flattenChildren.AddRange(child.Children);
        }
      }
    }

    protected void AddChildren(IEnumerable<ModifierRecord> children) {
      topLevelChildren.AddRange(children);
      RebuildFlattenChildren();
    }

    #endregion

    #region Public methods

    public void Remove(ModifierRecord modifier) {
      if (modifier == null) {
        throw new ArgumentNullException("modifier");
      }

      // Passing a child record removes its whole parent group, since children are not kept in the
      // top-level list. A record that is not in the list is silently ignored, and the flattened
      // view is still rebuilt.
      var modifierForRemove = modifier.ModifierType == ModifierType.Child ? modifier.Parent : modifier;
      topLevelChildren.Remove(modifierForRemove);
      RebuildFlattenChildren();
    }

    public void MoveUp(ModifierRecord modifier) {
      if (modifier == null) {
        throw new ArgumentNullException("modifier");
      }

      if (modifier.ModifierType == ModifierType.Child) {
        throw new ArgumentOutOfRangeException("modifier", "Cannot move child modifier");
      }

      int index = topLevelChildren.IndexOf(modifier);
      if (index < 0) {
        throw new ArgumentOutOfRangeException("modifier", "modifier not contains in list");
      }

      if (index == 0) {
        throw new InvalidOperationException("Modifier already in the beginning of the list");
      }

      // Swaps the record with its predecessor. For example, moving C in [A, B, C] reverses the
      // range (1, 2) and gives [A, C, B].
      topLevelChildren.Reverse(index - 1, 2);
      RebuildFlattenChildren();
    }

    public void MoveDown(ModifierRecord modifier) {
      if (modifier == null) {
        throw new ArgumentNullException("modifier");
      }

      if (modifier.ModifierType == ModifierType.Child) {
        throw new ArgumentOutOfRangeException("modifier", "Cannot move child modifier");
      }

      int index = topLevelChildren.IndexOf(modifier);
      if (index < 0) {
        throw new ArgumentOutOfRangeException("modifier", "modifier not contains in list");
      }

      if (index == topLevelChildren.Count - 1) {
        throw new InvalidOperationException("Modifier already in the end of the list");
      }

      // Swaps the record with its successor. For example, moving A in [A, B, C] reverses the range
      // (0, 2) and gives [B, A, C].
      topLevelChildren.Reverse(index, 2);
      RebuildFlattenChildren();
    }

    public void AddModifiersFor(List<ProductTreeEntity> productTreeEntities) {
      if (productTreeEntities == null) {
        throw new ArgumentNullException("productTreeEntities");
      }

      // These checks run before anything is added, because CreateModifiersFor is a lazy iterator.
      // It runs only when AddRange in AddChildren enumerates it.
      if (productTreeEntities.Any(p => p == null)) {
        throw new ArgumentOutOfRangeException("productTreeEntities", "productTreeEntities contains null entity");
      }

      AddChildren(CreateModifiersFor(productTreeEntities));
    }

    private IEnumerable<ModifierRecord> CreateModifiersFor(List<ProductTreeEntity> productTreeEntities) {
      // One instance per call, so modifier products are fetched at most once, and only when the
      // first group is reached.
      var modifierProducts = GetModifierProductsList();

      foreach (var treeEntity in productTreeEntities) {
        var product = treeEntity as Product;
        if (product != null) {
          yield return CreateModifierRecordForSimpleModifier(product);
        } else {
          // Any entity that is neither a Product nor a ProductGroup makes this cast throw
          // InvalidCastException.
          var productGroup = (ProductGroup)treeEntity;

          var parentAmountAspect = CreateGroupModifierAmountAspect();
          var groupModifier = CreateModifierRecordForGroupModifier(productGroup, parentAmountAspect);

          var childModifiers = modifierProducts.GetChildProductsFor(productGroup).Select(childProduct => CreateModifierRecordForChildModifier(childProduct, groupModifier, parentAmountAspect));
          groupModifier.AddChildren(childModifiers);

          yield return groupModifier;
        }
      }
    }

    public bool CoerceHideIfDefaultAmount(bool hideIfDefaultAmount, int defaultAmount) {
      // Returns true only if hiding was requested and either the default is not zero or the mode
      // is Empty or ProductEditorModifierSchema. For example, a request with default 0 in any
      // other mode gives false.
      return hideIfDefaultAmount && (defaultAmount != 0 || EditMode == ModifiersEditMode.Empty || EditMode == ModifiersEditMode.ProductEditorModifierSchema);
    }

    #endregion

    #region Protected static methods

    /// <summary>
    /// Unlike the base class version, this does not check that min is at most max, and then min
    /// wins. For example, (5, 10, 3) gives 10.
    /// </summary>
    protected static int CoerceRange(int value, int min, int max) {
      return Math.Max(Math.Min(value, max), min);
    }

    protected static IEnumerable<Product> GetAllModifierProducts() {
      // Its signature matches the Func<IEnumerable<Product>> the constructor takes, so derived
      // classes can pass it as the loader.
      return Product.GetAllNotDeletedNativeProducts().Where(product => product.Type == ProductType.MODIFIER);
    }

    #endregion

    #region Nested type: ModifierProductsList

    protected sealed class ModifierProductsList {
      private readonly Func<IEnumerable<Product>> getAllModifierProducts;
      private List<Product> products;

      public ModifierProductsList(Func<IEnumerable<Product>> getAllModifierProducts) {
        this.getAllModifierProducts = getAllModifierProducts;
      }

      /// <summary>
      /// The first call stores a list of all modifier products, and later calls filter that same
      /// snapshot. Products added after the first call are not seen. Matching uses Product.Parent
      /// == parent.
      /// </summary>
      internal IEnumerable<Product> GetChildProductsFor(ProductTreeEntity parent) {
        return (products ?? (products = getAllModifierProducts().ToList())).Where(product => product.Parent == parent);
      }

      /// <summary>
      /// Performs a left outer join. Each child product of the parent binding's modifier yields one
      /// result per matching valid child binding, or one result with a null binding if there is
      /// none. A product with two bindings yields two results, and results follow product order.
      /// When the default sum exceeds the limit, every child product is still returned, each with a
      /// null binding.
      /// </summary>
      internal IEnumerable<T> ConvertChildModifiers<T>(ChoiceBinding parentChoiceBinding, Func<Product, ChoiceBinding, T> resultSelector) {
        return GetChildProductsFor(parentChoiceBinding.Modifier)
            .GroupJoin
            (
              GetValidChildChoiceBingings(parentChoiceBinding),
              childProduct => childProduct as ProductTreeEntity,
              existingChoiceBinding => existingChoiceBinding.Modifier,
              (childProduct, childChoiceBindings) => new {childProduct, childChoiceBindings}
            )
            .SelectMany(
              b => b.childChoiceBindings.DefaultIfEmpty(),
              (b, childChoiceBinding) => resultSelector(b.childProduct, childChoiceBinding)
            );
      }

      private static IEnumerable<ChoiceBinding> GetValidChildChoiceBingings(ChoiceBinding parentChoiceBinding) {
        if (parentChoiceBinding.ChildModifiers == null) {
          return Enumerable.Empty<ChoiceBinding>();
        }

        // Drops null bindings and bindings without a modifier before the sum check, so they never
        // count toward it.
        var choiceBindings = parentChoiceBinding.ChildModifiers.Where(cb => cb != null && cb.Modifier != null).ToList();

        // проверяем суммарное количество по умолчанию
        if (choiceBindings.Sum(cb => CoerceRange(cb.DefaultAmount, 0, 99)) > 99) {
          return Enumerable.Empty<ChoiceBinding>(); // не отображаем модификаторы, если их суммарное количество по умолчанию превышает 99
        }

        if (!parentChoiceBinding.ChildModifiersHaveMinMaxRestrictions) {
          // Если родительский модификатор является групповым, и
          // модификаторы, входящие в группу, не имеют
          // минимальных или максимальных ограничений,
          // в наборе модификаторов их минимальное
          // значение полагается равным 0, а максимальное - наибольшему
          // возможному.
          return choiceBindings.Select(cb =>
            new ChoiceBinding(cb.Modifier, 0, 99) {
              DefaultAmount = cb.DefaultAmount,
              HideIfDefaultAmount = cb.HideIfDefaultAmount,
              FreeOfChargeAmount = cb.FreeOfChargeAmount
            });
        }

        return choiceBindings;
      }
    }

    #endregion
  }
}
