using Brarovo.Data;

namespace Brarovo.UI.NomenclatureManagement {
  /// <summary>
  /// Режим модификации сколсов в зависимости от их типа.
  /// </summary>
  public class ScaleEditorEditMode {
    /// <summary>
    /// Можно ли выбирать или удалять продукт из списка вариантов продукта?
    /// </summary>
    public bool CanSelectScale { get; private set; }

    /// <summary>
    /// Можно ли в принципе удалить вариант?
    /// </summary>
    public bool CanDeleteScale { get; private set; }

    /// <summary>
    /// Можно ли редактировать поле количество для продукта из списка вариантов продукта?
    /// </summary>
    public bool CanEditAmountFactors { get; private set; }

    /// <summary>
    /// Создает режим автоматически в зависимости от типов и настроек продукта.
    /// </summary>
    public ScaleEditorEditMode(ProductType productType, ProductScale productScale, ModifierSchema modifierSchema) {
      // A null product type counts as size-capable, so an untyped product gets the most permissive
      // mode; only a type that explicitly disallows sizes restricts it.
      var transform = productType == null || productType.CanHaveSize;
      CanSelectScale = modifierSchema == null && transform;
      // Any modifier schema blocks deletion. Without one, a variant stays deletable even when the
      // type cannot have sizes, provided a scale is still attached.
      CanDeleteScale = modifierSchema == null && (transform || productScale != null);
      // Quantity factors ignore the modifier schema and depend only on the type.
      CanEditAmountFactors = transform;
    }

    /// <summary>
    /// Создает режим автоматически в зависимости от данных продукта.
    /// </summary>
    public ScaleEditorEditMode(ProductDataModel productData)
      : this(productData.Type, productData.ProductScale, productData.ModifierSchema) {
    }
  }
}
