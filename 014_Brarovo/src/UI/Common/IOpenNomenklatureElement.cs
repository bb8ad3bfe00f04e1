using System;

using Brarovo.Data;

namespace Brarovo.UI.Common {
  /// <summary>
  /// Tabs of the product editor that the overloads taking a tab open on; Base leaves the tab the
  /// editor opens with.
  /// </summary>
  public enum ProductEditorTabs {
    Base,
    Main,
    MeasureUnits,
    Additional,
    AssemblyCharts,
    Modifiers
  }

  /// <summary>
  /// Opens product and product group editors either from an entity or from its Guid.
  /// </summary>
  public interface IOpenNomenclatureElement {
    void OpenProductEditor(Product product);
    void OpenProductEditor(Product product, ProductEditorTabs tab);
    void OpenProductEditor(Guid id);
    void OpenProductEditor(Guid id, ProductEditorTabs tab);
    /// <summary>
    /// Opens one product's editor with another product focused inside it.
    /// </summary>
    void OpenProductEditor(Product product, Product productToFocus);
    void OpenProductGroupEditor(ProductGroup group);
    void OpenProductGroupEditor(Guid group);
  }
}
