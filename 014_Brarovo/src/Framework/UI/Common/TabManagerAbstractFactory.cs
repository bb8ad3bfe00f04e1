/*
 * Lets the application choose which BaseTabManager subclass SetInstance builds.
 */
using DevExpress.XtraTab;

namespace Brarovo.Framework.UI.Common {
    public abstract class TabManagerAbstractFactory {
        public abstract BaseTabManager CreateInstance(XtraTabControl tabControl);
    }
}
