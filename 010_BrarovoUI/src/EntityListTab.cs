using System.Collections.Generic;
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI
{
    /// <summary>
    /// A tab whose control is an <see cref="EntityListControl{T}"/>: the records come from
    /// <see cref="LoadRecords"/> each time the tab loads its data.
    /// </summary>
    public abstract class EntityListTab<T> : BaseTabPage where T : class
    {
        private EntityListControl<T> listControl;

        protected EntityListTab(string tabName) : base(tabName)
        {
        }

        protected EntityListTab(string tabName, int? tabHelpIndex) : base(tabName, tabHelpIndex)
        {
        }

        protected abstract IEnumerable<T> LoadRecords();

        /// <summary>The record properties shown as columns.</summary>
        protected abstract string[] Fields { get; }

        /// <summary>Opens a record; without an editor for it, nothing happens.</summary>
        protected virtual void Open(T record)
        {
        }

        /// <summary>The control last created for this tab.</summary>
        protected EntityListControl<T> ListControl
        {
            get { return listControl; }
        }

        /// <summary>Adds a screen's own period or buttons to its new control.</summary>
        protected virtual void Setup(EntityListControl<T> control)
        {
        }

        public override UserControl CreateControl()
        {
            listControl = new EntityListControl<T>(LoadRecords, Open, Fields);
            Setup(listControl);
            return listControl;
        }

        public override string GetTabPageId()
        {
            return GetType().Name;
        }

        public override bool LoadData(UserControl control)
        {
            return ((EntityListControl<T>)control).Reload();
        }
    }
}
