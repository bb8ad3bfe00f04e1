/*
 * Maps each product type to an int used as its sort key.
 */
using Brarovo.Data;

using System.Collections.Generic;

namespace Brarovo.UI.Common
{
  public interface IProductCompletionModelSortOrder
  {
    Dictionary<ProductType, int> SortOrder { get; }
  }
}
