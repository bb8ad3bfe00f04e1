using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI.MenuManagement.PriceCategoriesManager
{
    /// <summary>
    /// Creates and renames client price categories through the setup service.
    /// </summary>
    public static class PriceCategoriesManagerModel
    {
        public static bool CreateCategory(ClientPriceCategory category)
        {
            return Save(category);
        }

        public static bool UpdateCategory(ClientPriceCategory category)
        {
            return Save(category);
        }

        private static bool Save(ClientPriceCategory category)
        {
            var call = ServiceClientFactory.BrarovoSetupService.UpdatePriceCategories(
                new List<ByValue<ClientPriceCategory>> { new ByValue<ClientPriceCategory>(category) });
            return new AsyncCallHelper(MainFormInstance.MainForm).Call(call);
        }
    }
}
