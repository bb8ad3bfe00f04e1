/*
 * Opens a new menu change document from products, optionally for a department, or from products
 * paired with decimal prices.
 */
using System;

using System.Collections.Generic;

using Brarovo.Data;
using Brarovo.UI.Common.LiteWindow;

namespace Brarovo.UI.Common {
  public interface IMenuCommon {
    bool OpenNewMenuChangeDocument(List<Product> products);
    bool OpenNewMenuChangeDocument(List<Product> products, DepartmentEntity depEntity);
    void OpenNewMenuChangeDocument(Dictionary<Product, Decimal> productsWithPrices);
  }
}
