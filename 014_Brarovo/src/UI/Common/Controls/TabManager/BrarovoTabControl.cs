/*
 * Gives the tab control an accessibility object whose role is PageTabList and whose owner is the
 * control itself. Its child collection ignores every Add and Insert, so it stays empty and
 * accessibility clients see the tab list but no child elements.
 */
using System.Windows.Forms;
using DevExpress.Accessibility;
using DevExpress.XtraTab;

namespace Brarovo.UI.Common.Controls.TabManager
{
    // Переопределяем класс DevExpress.XtraTab.XtraTabControl для реализации доступности для тестов
    public sealed class BrarovoTabControl : XtraTabControl
    {
        /// <summary>
        /// Переопределяем создание доступности
        /// </summary>
        /// <returns></returns>
        protected override BaseAccessible CreateAccessibleInstance()
        {
            // A new wrapper bound to this control is returned on each call.
            return new EmptyBaseAccessible(this);
        }

        // Реализуем базовую доступность для DevExpress.XtraTab.XtraTabControl
        private sealed class EmptyBaseAccessible : BaseAccessible
        {
            private readonly Control ownerControl;

            protected override AccessibleRole GetRole()
            {
                return AccessibleRole.PageTabList;
            }

            public EmptyBaseAccessible(Control ownerControl)
            {
                this.ownerControl = ownerControl;
                // CreateCollection runs only after ownerControl is assigned, so the owner is
                // already set while the empty collection is created.
                CreateCollection();
            }

            protected override BaseAccessibleCollection CreateCollectionInstance()
            {
                return new EmptyBaseAccessibleCollection(this);
            }

            public override Control GetOwnerControl()
            {
                return ownerControl;
            }
        }

        // Реализуем пустую коллекцию доступности
        private sealed class EmptyBaseAccessibleCollection : BaseAccessibleCollection
        {
            public override int Add(BaseAccessible accessible)
            {
                // The accessible is dropped and -1 is returned, so nothing is ever stored; Insert
                // below likewise does nothing.
                return -1;
            }

            public override void Insert(int index, BaseAccessible accessible)
            {
            }

            public EmptyBaseAccessibleCollection(BaseAccessible owner)
                : base(owner)
            {
            }
        }
    }
}
