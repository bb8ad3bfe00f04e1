/*
 * Describes a tab whose control is a new T created by reflection on every open.
 */
using System;
using System.Windows.Forms;
using Brarovo.Framework.Common;

namespace Brarovo.Framework.UI.Common {
    public class TypedTabPage<T> : BaseTabPage where T : UserControl {
        private readonly string id;

        public TypedTabPage(string baseTabName) : base(baseTabName) { }

        public TypedTabPage(string tabBaseName, string id) : this(tabBaseName, null, id) {}

        public TypedTabPage(string tabBaseName, int? tabHelpIndex) : base(tabBaseName, tabHelpIndex) { }

        public TypedTabPage(string tabBaseName, int? tabHelpIndex, string id) : this(tabBaseName, tabHelpIndex) {
            this.id = id;
        }

        public override UserControl CreateControl() {
            return Activator.CreateInstance<T>();
        }

        public override string GetTabPageId() {
            // A blank id falls back to the type name, so a page built without an id for a control
            // type named OrdersView gets the id "OrdersView". A second open then selects the
            // existing tab.
            return StringExtensions.IsNullOrWhiteSpace(id) ? typeof(T).Name : id;
        }
    }
}
