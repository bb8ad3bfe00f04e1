/*
 * Shows a store on a property page. UpdateUiByModel passes Model.Entity, cast to Store, to
 * storeCommonPanel. Any edit in the panel only sets Model.IsChanged; the page itself copies no
 * values back.
 */
using System;

using Brarovo.Data;
using Brarovo.UI.Common.Stores;

namespace Brarovo.Configuration
{
    internal partial class StorePropertyPage : PropertyPage
    {
        public StorePropertyPage()
        {
            InitializeComponent();
            if (Brarovo.Common.VsHelper.IsDesigntime)
            {
                return;
            }
            // The handler is attached only at run time, after the design-time return.
            storeCommonPanel.EditValueChanged += storeCommonPanel_EditValueChanged;
        }

        private Store Store
        {
            get
            {
                return (Store) Model.Entity;
            }
        }

        protected override PropertyPageRows CreateRows()
        {
            return new StorePropertyPageRows(() => Model, propertyGrid);
        }

        protected override void UpdateUiByModel()
        {
            base.UpdateUiByModel();
            storeCommonPanel.SetData(Store);
        }

        private void storeCommonPanel_EditValueChanged(object sender, EventArgs e)
        {
            Model.IsChanged = true;
        }
    }
}
