/*
 * Writes outer economic activity nomenclature codes: create or update one, set or clear its
 * deleted flag, or update a whole collection.
 */
using Brarovo.Data;

using System.Collections.Generic;

namespace Brarovo.UI.Common
{
  public interface IOuterEconomicActivityNomenclatureRepository
  {
    void CreateOrUpdateOuterEconomicActivityProduct(OuterEconomicActivityNomenclatureCode product);
    void SetDeletedOuterEconomicActivityProduct(OuterEconomicActivityNomenclatureCode product, bool deletedFlag);
    void UpdateOuterEconomicActivityProducts(ICollection<OuterEconomicActivityNomenclatureCode> products);
  }
}
