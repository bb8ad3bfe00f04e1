/*
 * Sends allergen group changes to the products service. Each method builds a call from
 * ServiceClientFactory.ProductsService, hands it to a new AsyncCallHelper's Call and returns
 * nothing to the caller.
 */
using System.Runtime.CompilerServices;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI.NomenclatureManagement
{
    public class AllergenGroupsRepository : IAllergenGroupsRepository
    {
        public void CreateOrUpdateAllergen(AllergenGroup allergenGroup)
        {
            AsyncCallHelper call = new AsyncCallHelper();
            // The group goes to the service wrapped in ByValue, while SetDeletedAllergen passes
            // the group and flag unwrapped.
            IServiceMethodCall<object> serviceCall =
                ServiceClientFactory.ProductsService.CreateOrUpdateAllergen(new ByValue<AllergenGroup>(allergenGroup));
            call.Call(serviceCall);
        }
        public void SetDeletedAllergen(AllergenGroup allergenGroup, bool deletedFlag) {
            AsyncCallHelper call = new AsyncCallHelper();
            IServiceMethodCall<object> serviceCall =
                ServiceClientFactory.ProductsService.SetDeletedAllergen(allergenGroup, deletedFlag);
            call.Call(serviceCall);
        }
    }
}
