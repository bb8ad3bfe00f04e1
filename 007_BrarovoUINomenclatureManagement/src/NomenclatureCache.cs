/*
 * Base class for nomenclature caches that makes periodic renewal of the service-method cache
 * depend on a config flag, the active tab and an interval from cafe setup.
 */
using System;
using System.Linq;
using Brarovo.Framework.Common;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.NomenclatureManagement
{
    public abstract class NomenclatureCache<T> : CacheForServiceMethod<T> where T : class
    {
        //автообновление выключается, когда вкладка с номанклатурой закрывается
        protected override bool ShouldRenewData
        {
            get
            {
                // Renewal needs AutoUpdateNomenclature and a current tab id containing
                // NomenclatureTab.IdPrefix. A null id stops evaluation before Contains is called.
                return Brarovo.Common.Config.AutoUpdateNomenclature && (TabManager.INSTANCE.GetCurrentTabId() != null) && TabManager.INSTANCE.GetCurrentTabId().Contains(NomenclatureTab.IdPrefix);
            }
        }

        protected override int RenewInterval
        {
            // Falls back to 300000 when the setup interval is null.
            get { return CafeSetup.INSTANCE.NomenclatureUpdateInterval ?? 300000; }
        }
    }
}
