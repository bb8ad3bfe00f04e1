/*
 * Sends nomenclature code changes to the products service. Each method builds one service call and
 * passes it to a new AsyncCallHelper. Single-code creates and batch updates send codes wrapped in
 * ByValue. Setting the deleted flag passes the code as is.
 */
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI.NomenclatureManagement
{
    public class OuterEconomicActivityNomenclatureRepository : Common.IOuterEconomicActivityNomenclatureRepository
    {
        public void CreateOrUpdateOuterEconomicActivityProduct(OuterEconomicActivityNomenclatureCode product)
        {
            AsyncCallHelper asyncCallHelper = new AsyncCallHelper();
            IServiceMethodCall<object> call = ServiceClientFactory.ProductsService.CreateOrUpdateOuterEconomicActivityNomenclatureCode(
                new ByValue<OuterEconomicActivityNomenclatureCode>(product));
            asyncCallHelper.Call(call);
        }

        public void SetDeletedOuterEconomicActivityProduct(OuterEconomicActivityNomenclatureCode product, bool deletedFlag)
        {
            AsyncCallHelper asyncCallHelper = new AsyncCallHelper();
            IServiceMethodCall<object> call = ServiceClientFactory.ProductsService.SetDeletedOuterEconomicActivityNomenclatureCode(
                product, deletedFlag);
            asyncCallHelper.Call(call);
        }

        public void UpdateOuterEconomicActivityProducts(ICollection<OuterEconomicActivityNomenclatureCode> products)
        {
            AsyncCallHelper asyncCallHelper = new AsyncCallHelper();
            IServiceMethodCall<object> call = ServiceClientFactory.ProductsService.UpdateOuterEconomicActivityNomenclatureCodes(
                products.Select(c => new ByValue<OuterEconomicActivityNomenclatureCode>(c)).ToList());
            asyncCallHelper.Call(call);
        }
    }
}
