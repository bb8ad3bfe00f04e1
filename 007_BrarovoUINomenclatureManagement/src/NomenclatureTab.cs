/*
 * Opens the nomenclature screen as a tab, optionally narrowed to one product type, by creating a
 * NomenclatureControl and driving its load and teardown. LoadData runs the control's setup steps
 * in a fixed order, and Closed unsubscribes the control and saves the expanded tree nodes that
 * LoadData restored.
 */
using System;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.NomenclatureManagement
{
    public class NomenclatureTab : BaseTabPage
    {
        public static string IdPrefix = "nomenclature";
        private readonly ProductType productType;


        public NomenclatureTab(String baseName)
            : base(baseName)
        {
            tabHelpIndex = 201;
        }

        public NomenclatureTab(String baseTabName, ProductType productType)
            : this(baseTabName)
        {
            this.productType = productType;

            // Service tabs point to help entry 406 instead of the default 201.
            if (productType == ProductType.SERVICE)
                tabHelpIndex = 406;
        }

        public override UserControl CreateControl()
        {
            var control = new NomenclatureControl();
            control.SetProductType(productType);
            return control;
        }

        public override string GetTabPageName()
        {
            return tabBaseName;
        }

        /// <summary>
        /// The control is cast without a check, so it must be the one built by CreateControl.
        /// </summary>
        public override bool LoadData(UserControl control)
        {
            var nomControl = (NomenclatureControl)control;

            nomControl.SetSettings();

            nomControl.PopulateColumns();
            nomControl.PopulateAllRecords();
            nomControl.UpdateCategorysIncludedInMainMenu();

            nomControl.LoadExpandedNodes();

            nomControl.SubscribeEntityListeners();

            nomControl.SubscribeToCacheUpdateAndUpdate();

            nomControl.SubScribeToTreeGridUpdate();

            nomControl.AttachMessageFilter();

            nomControl.ShowChangePositionOnInit();

            return true;
        }

        public override string GetTabPageId()
        {
            // Without a product type the id is just "nomenclature"; otherwise the type's _Value is
            // appended, giving each typed tab its own id.
            return IdPrefix + (productType != null ? productType._Value : "");
        }

        public override bool Closed(UserControl control)
        {
            var nomControl = (NomenclatureControl)control;
            // Reverses the subscriptions made in LoadData before the expanded-node state is saved.
            nomControl.UnSubscribeToUpdate();
            nomControl.SaveExpandedNodes();
            return true;
        }
    }
}
