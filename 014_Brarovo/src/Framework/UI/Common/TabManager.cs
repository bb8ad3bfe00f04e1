/*
 * Holds the single application-wide BaseTabManager. TabManagerFactory must be assigned before
 * SetInstance builds the manager, and INSTANCE throws until SetInstance has run.
 */
using DevExpress.XtraTab;
using Brarovo.Framework.Common;

namespace Brarovo.Framework.UI.Common {
    public static class TabManager {
        private static BaseTabManager instance;
        private static TabManagerAbstractFactory tabManagerFactory;

        public static TabManagerAbstractFactory TabManagerFactory {
            get {
                if (tabManagerFactory == null)
                    throw new BrarovoException("TabManagerFactory is null");
                return tabManagerFactory;
            }
            set { tabManagerFactory = value; }
        }

        public static BaseTabManager INSTANCE {
            get {
                if (instance == null) {
                    throw new BrarovoException("TabManager INSTANCE is null");
                }
                return instance;
            }
        }

        public static void SetInstance(XtraTabControl tabControl) {
            if (tabControl == null) {
                throw new BrarovoException("tabControl is null");
            }

            // Each call replaces the earlier manager; if the factory returns null, INSTANCE throws
            // afterwards as though it was never set.
            instance = TabManagerFactory.CreateInstance(tabControl);
        }
    }
}
